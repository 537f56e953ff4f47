/*
 * Keeps a parameter form in step with device settings held in the static frmMain.M_SysInfo and
 * frmMain.EvtMsg. Encode_Command takes one command line and splits it on Getting.chrSplit. It
 * picks a case by the first field and writes the remaining fields into the shared settings.
 * RamtoHMI copies those shared settings into the form's controls and moves the main window's
 * progress bar from 86 to 100, so it shows whatever the earlier Encode_Command calls stored. The
 * event handlers find which row of grpPhone, grpDIType or grpAIType raised an event by comparing
 * control names at fixed child positions, then enable, disable or zero that row's sibling
 * controls. Because nearly all access is by child index, changing the order of controls inside
 * these group boxes changes which value lands in which control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SMS_Utility
{
    public partial class frmParameters : Form
    {
        /// <summary>
        /// Owning main window; RamtoHMI reports its progress on the main window's progress bar.
        /// </summary>
        frmMain MFrm;

        /// <summary>
        /// Gives the separator that Encode_Command splits a command line on.
        /// </summary>
        public CLSGetting Getting = new CLSGetting();

        /// <summary>
        /// Takes the main window so RamtoHMI can drive its progress bar, and uses its language
        /// setting for this form's text.
        /// </summary>
        public frmParameters(frmMain Mf)
        {
            // The UI culture is set before InitializeComponent because the designer code loads
            // localized resources through the current UI culture; setting it afterwards would
            // leave the form in the previous language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Mf.strLanguage);
            InitializeComponent();
            MFrm = Mf;
        }

        /// <summary>
        /// Shows the length in characters of each event message in frmMain.EvtMsg.
        /// </summary>
        private void EventMsgLen()
        {
            // Builds one line per entry, for example "@EVTU3: 12", and shows them all in a single
            // message box.
            string strLen = "";
            for (int i = 0; i < frmMain.EvtMsg.Length; i++)
            {
                // A null message is counted as length 0 through the ?? "" fallback, so unset
                // entries print 0 instead of throwing.
                strLen += "@EVTU" + i + ": " + (frmMain.EvtMsg[i].cMessage ?? "").Length + "\r\n";
            }
            MessageBox.Show(strLen);
        }

        /// <summary>
        /// PC RAM Value to HMI
        /// </summary>
        public void RamtoHMI()
        {
            int i = 0;
            int j = 0;

            // Progress is reported in three steps: 86 here, 90 midway and 100 at the end.
            this.MFrm.tspMainProgress.Value = 86;
            this.txt_cMachineID.Text = frmMain.M_SysInfo.cMachineID;

            if (Properties.Settings.Default.DefaultLang.Equals("de"))
            {
                if (this.txt_cMachineID.Text.Equals(SysInfo.strDeviceType))
                {
                    this.txt_cMachineID.Text = SysInfo.strDeviceType;
                }
            }

            this.txt_cSIMNumber.Text = frmMain.M_SysInfo.cSIMNumber;
            System.Windows.Forms.CheckedListBox CHK;

            // Ten phone rows. In grpPhone, each row's number box sits at child 11 + 3i and its
            // authority list at child 12 + 3i, while children 0 to 9 are the per-row controls
            // whose Enabled state follows authority bit 3.
            for (i = 0; i <= 9; i++)
            {
                CHK = (CheckedListBox)this.grpPhone.Controls[i * 3 + 12];
                this.grpPhone.Controls[i * 3 + 11].Text = frmMain.M_SysInfo.PhoneNum[i].cPhoneNum;

                for (j = 0; j <= (CHK.Items.Count - 1); j++)
                {
                    // Bit j of SystemAuthority checks item j, e.g. SystemAuthority 9 (binary 1001)
                    // checks items 0 and 3 and clears the others.
                    CHK.SetItemChecked(j, Convert.ToBoolean((frmMain.M_SysInfo.PhoneNum[i].SystemAuthority) & (1 << j)));

                    // Each pass overwrites the Enabled state of grpPhone.Controls[i], so the state
                    // left after the loop comes from the last item visited; passes with j other
                    // than 3 set it to false.
                    if (j == 3 && Convert.ToBoolean((frmMain.M_SysInfo.PhoneNum[i].SystemAuthority) & (1 << j)))
                    {
                        this.grpPhone.Controls[i].Enabled = true;
                    }
                    else
                    {
                        this.grpPhone.Controls[i].Enabled = false;
                    }
                }
            }

            this.num_bAutoReportDay.Text = Convert.ToString(frmMain.M_SysInfo.bAutoReportDay); //Report Day

            // cAutoRtTime is read as six digits HHMMSS, e.g. "083000" gives 8, 30 and 0. A null or
            // short string, non-digits, or a value outside a NumericUpDown's range throws, and the
            // catch then resets all four controls together, even those already set.
            try
            {
                this.numHH_cAutoRptTime.Value = Convert.ToUInt32(frmMain.M_SysInfo.cAutoRtTime.Substring(0, 2)); //Report Time
                this.numMM_cAutoRptTime.Value = Convert.ToUInt32(frmMain.M_SysInfo.cAutoRtTime.Substring(2, 2));
                this.numSS_cAutoRptTime.Value = Convert.ToUInt32(frmMain.M_SysInfo.cAutoRtTime.Substring(4, 2));
                this.chkEnbReport.Checked = Convert.ToBoolean(frmMain.M_SysInfo.iEnbAutoRtDay); //Report Checkbox         
            }
            catch (Exception)
            {
                this.numHH_cAutoRptTime.Value = 0;
                this.numMM_cAutoRptTime.Value = 0;
                this.numSS_cAutoRptTime.Value = 0;
                this.chkEnbReport.Checked = false;
            }

            // BAT Voltage

            if (frmMain.M_SysInfo.iBATAlertPercent < mskBATAlertPercent.Minimum)
            { this.mskBATAlertPercent.Value = this.mskBATAlertPercent.Minimum; }
            else if (frmMain.M_SysInfo.iBATAlertPercent > mskBATAlertPercent.Maximum)
            { this.mskBATAlertPercent.Value = this.mskBATAlertPercent.Maximum; }
            else
            { this.mskBATAlertPercent.Value = frmMain.M_SysInfo.iBATAlertPercent; }

            // Millivolts are 3500 plus 7 per percent, e.g. 50 gives 3500 + 700 * 50 / 100 = 3850.
            // This is the same formula used by mskBATAlertPercent_ValueChanged and by the @SETBAT
            // case.
            this.txtBATAlertMV.Text = Convert.ToString(3500 + 700 * this.mskBATAlertPercent.Value / 100);

            this.chkBatAlarm.Checked = Convert.ToBoolean(frmMain.M_SysInfo.iEnbBATAlert);
            //Event05 Time
            if (frmMain.M_SysInfo.bAlert05Min < this.numEvent05AlertMin.Minimum)
            { this.numEvent05AlertMin.Value = this.numEvent05AlertMin.Minimum; }
            else if (frmMain.M_SysInfo.bAlert05Min > this.numEvent05AlertMin.Maximum)
            { this.numEvent05AlertMin.Value = this.numEvent05AlertMin.Maximum; }
            else
            { this.numEvent05AlertMin.Value = frmMain.M_SysInfo.bAlert05Min; }

            this.chkPWAlarm.Checked = Convert.ToBoolean(frmMain.M_SysInfo.iEnbAlert05);

	        this.MFrm.tspMainProgress.Value = 90;
            // iDisEvtHeader is a bit mask: 0x01 alarm title, 0x02 machine ID, 0x04 report time,
            // 0x08 checksum. For example, 5 checks the alarm title and report time boxes.
            this.chkAlarmTitle.Checked = ((frmMain.M_SysInfo.iDisEvtHeader & 0x01u) > 0);
            this.chkMachineID.Checked = ((frmMain.M_SysInfo.iDisEvtHeader & 0x02u) > 0);
            this.chkRptTime.Checked = ((frmMain.M_SysInfo.iDisEvtHeader & 0x04u) > 0);
            this.chkRptChecksum.Checked = ((frmMain.M_SysInfo.iDisEvtHeader & 0x08u) > 0);

            System.Windows.Forms.TextBox TXT;
            System.Windows.Forms.ComboBox CMB;
            System.Windows.Forms.CheckBox CHKBox;
            System.Windows.Forms.NumericUpDown NUMUD;
            System.Windows.Forms.MaskedTextBox MSKTXT;  
          
            // Three DI rows. Each grpDIType child is a row container whose children are: 1 enable
            // checkbox, 2 type combo, 3 hold seconds, 4 DO checkbox, 5 DO channel, 6 DO seconds.
            for (i = 0; i <= 2; i++) // DI Trigger Type and Sec Initial
            {
                CHKBox = (System.Windows.Forms.CheckBox)this.grpDIType.Controls[i].Controls[1];
                CMB = (ComboBox)this.grpDIType.Controls[i].Controls[2];
                // bType 1, 3 and 4 select combo entries 0, 1 and 2. Any other value, including 0,
                // unchecks the row and blanks the combo.
                if (frmMain.M_SysInfo.DIInfo[i].bType == 0x01u)
                {
                    CHKBox.Checked = true;
                    CMB.SelectedIndex = 0;
                }
                else if (frmMain.M_SysInfo.DIInfo[i].bType == 0x03u)
                {
                    CHKBox.Checked = true;
                    CMB.SelectedIndex = 1;
                }
                else if (frmMain.M_SysInfo.DIInfo[i].bType == 0x04u)
                {
                    CHKBox.Checked = true;
                    CMB.SelectedIndex = 2;
                }
                else
                {
                    CHKBox.Checked = false;
                    CMB.Text = "";
                }

                try
                {
                    // Any failure writing the hold seconds falls back to "0" for this box only;
                    // the rest of the row still loads.
                    this.grpDIType.Controls[i].Controls[3].Text = frmMain.M_SysInfo.DIInfo[i].dwDIHoldSec.ToString();
                }
                catch (Exception)
                {
                    this.grpDIType.Controls[i].Controls[3].Text = "0";
                }

                CHKBox = (System.Windows.Forms.CheckBox)this.grpDIType.Controls[i].Controls[4];
                CHKBox.Checked = Convert.ToBoolean(frmMain.M_SysInfo.DIInfo[i].bIsDOEnable);

                NUMUD = (System.Windows.Forms.NumericUpDown)this.grpDIType.Controls[i].Controls[5];
                try
                {
                    // A channel outside the NumericUpDown's range throws here, and the catch shows
                    // 0 instead.
                    NUMUD.Value = frmMain.M_SysInfo.DIInfo[i].bDOChannel;
                }
                catch (Exception)
                {
                    NUMUD.Value = 0;
                }
                MSKTXT = (System.Windows.Forms.MaskedTextBox)this.grpDIType.Controls[i].Controls[6];
                try
                {
                    MSKTXT.Text = frmMain.M_SysInfo.DIInfo[i].dwSec.ToString();
                }
                catch (Exception)
                {
                    MSKTXT.Text = "0";
                }
            }

            // Four AI rows. Row children are: 1 enable checkbox, 2 type combo, 3 limit, 4 hold, 5
            // reset, 6 DO checkbox, 7 DO channel, 8 DO time, with 9 being the message button used
            // by btnAIShortMsg_Click.
            for (i = 0; i <= 3; i++) // AI Trigger Type and Sec Initial
            {
                CHKBox = (System.Windows.Forms.CheckBox)this.grpAIType.Controls[i].Controls[1];
                CMB = (ComboBox)this.grpAIType.Controls[i].Controls[2];
                // AI types are shown by combo text, not index: 1 is "High Alarm", 2 is "Low
                // Alarm", and anything else unchecks the row.
                if (frmMain.M_SysInfo.AIInfo[i].bType == 1)//High
                {
                    CHKBox.Checked = true;
                    CMB.Text = "High Alarm";
                }
                else if (frmMain.M_SysInfo.AIInfo[i].bType == 2)//Low
                {
                    CHKBox.Checked = true;
                    CMB.Text = "Low Alarm";
                }
                else
                {
                    CHKBox.Checked = false;
                    CMB.Text = "";
                }
                //Limit Value 
                TXT = (System.Windows.Forms.TextBox)this.grpAIType.Controls[i].Controls[3];

                try
                {
                    // The raw limit is scaled from 0–4095 to 0–20 with two decimals, e.g. 2048
                    // becomes 2048 / 4095 * 20 = 10.0024, shown as "10.00".
                    TXT.Text = String.Format("{0:F2}", (Convert.ToDouble(frmMain.M_SysInfo.AIInfo[i].LimitVal) / 4095 * 20));
                }
                catch (Exception)
                {
                    TXT.Text = "0";
                }

                //Triggered time
                MSKTXT = (System.Windows.Forms.MaskedTextBox)this.grpAIType.Controls[i].Controls[4];

                try
                {
                    // The stored value is divided by 1000 before display, e.g. 5000 shows as 5.
                    // The reset time and DO time below are converted the same way.
                    MSKTXT.Text = (frmMain.M_SysInfo.AIInfo[i].AIHoldSec/1000).ToString();
                }
                catch (Exception)
                {
                    MSKTXT.Text = "0";
                }

                MSKTXT = (System.Windows.Forms.MaskedTextBox)this.grpAIType.Controls[i].Controls[5];

                try
                {
                    MSKTXT.Text = (frmMain.M_SysInfo.AIInfo[i].ResetMs/1000).ToString();
                }
                catch (Exception)
                {
                    MSKTXT.Text = "0";
                }
                //Digital Out
                CHKBox = (System.Windows.Forms.CheckBox)this.grpAIType.Controls[i].Controls[6];
                CHKBox.Checked = Convert.ToBoolean(frmMain.M_SysInfo.AIInfo[i].bIsDOEnable);
                
                NUMUD = (System.Windows.Forms.NumericUpDown)this.grpAIType.Controls[i].Controls[7];

                try
                {
                    NUMUD.Value = frmMain.M_SysInfo.AIInfo[i].bDOChannel;
                }
                catch (Exception)
                {
                    NUMUD.Value = 0;
                }
                //DO ON Sec
                MSKTXT = (System.Windows.Forms.MaskedTextBox)this.grpAIType.Controls[i].Controls[8];
                
                try
                {
                    MSKTXT.Text = (frmMain.M_SysInfo.AIInfo[i].dwSec/1000).ToString();
                }
                catch (Exception)
                {
                    MSKTXT.Text = "0";
                }
            }

            // Datalog
            if (frmMain.M_SysInfo.DataLog_Flag == 0) //0 = NO Datalog
            {
                // With datalog off, the form shows an interval of 300 and also writes 300 back
                // into M_SysInfo.DataLog_interval, so this display step changes the shared
                // settings.
                this.txtDatalog_Interval.Text = "300";
                frmMain.M_SysInfo.DataLog_interval = 300;
                this.chkDatalog_Flag.Checked = false;
            }
            else
            {
                // With datalog on, the stored interval is shown unchanged.
                this.txtDatalog_Interval.Text = frmMain.M_SysInfo.DataLog_interval.ToString();
                this.chkDatalog_Flag.Checked = true;
            }

            this.MFrm.tspMainProgress.Value = 100;

        }

        /// <summary>
        /// Encode Command from HMI to PC RAM
        /// split with :
        /// </summary>
        /// <param name="strCmd"></param>
        public void Encode_Command(string strCmd)
        {
            try
            {
                int iTmp;
                // strValue[0] is the command keyword and the following entries are its fields by
                // position. Getting.chrSplit must match the separator used in the incoming lines.
                string[] strValue = strCmd.Split(Getting.chrSplit);

                // The whole switch sits in a try that swallows every exception. A line with too
                // few fields or a non-numeric field stops at the failing assignment, and fields
                // assigned before that point keep their new values.
                switch (strValue[0])
                {
                    case "@STAN"://MachineID
                    {
                        // Resetting ForeColor to black after a value arrives is shared by the
                        // machine ID and SIM cases.
                        frmMain.M_SysInfo.cMachineID = strValue[1];
                        this.txt_cMachineID.ForeColor = Color.Black;
                        break;
                    }

                    case "@SIMNUM"://SIM Card Info
                    {
                        // The "(-CLR)" field clears the entry. For the SIM number the cleared
                        // value is null, while phone numbers and event messages are cleared to "".
                        if (strValue[1] != "(-CLR)")
                            frmMain.M_SysInfo.cSIMNumber = strValue[1];
                        else
                            frmMain.M_SysInfo.cSIMNumber = null;
                        this.txt_cSIMNumber.ForeColor = Color.Black;         
                        break;
                    }

                    case "@PHO0":
                    case "@PHO1":
                    case "@PHO2":
                    case "@PHO3":
                    case "@PHO4":
                    case "@PHO5":
                    case "@PHO6":
                    case "@PHO7":
                    case "@PHO8":
                    case "@PHO9":
                    {
                        // The digit after "@PHO" is the slot, e.g. "@PHO7" gives 7. Fields 2 to 4
                        // are the system, event and sound authority masks, and field 2 is the mask
                        // RamtoHMI spreads over the checked list.
                        iTmp = Convert.ToInt32(strValue[0].Substring(4));

                        if (strValue[1] == "(-CLR)")
                        {
                            frmMain.M_SysInfo.PhoneNum[iTmp].cPhoneNum = "";
                        }
                        else
                        {
                            frmMain.M_SysInfo.PhoneNum[iTmp].cPhoneNum = strValue[1];
                        }

                        frmMain.M_SysInfo.PhoneNum[iTmp].SystemAuthority = Convert.ToUInt32(strValue[2]);
                        frmMain.M_SysInfo.PhoneNum[iTmp].EventAuthority = Convert.ToUInt32(strValue[3]);
                        frmMain.M_SysInfo.PhoneNum[iTmp].SoundAuthority = Convert.ToUInt32(strValue[4]);
                        break;
                    }

                    case "@ALERT5":
                    {
                        try
                        {
                            // Field 1 is the alert minutes and field 2 its enable flag. Here, and
                            // in the cases below with their own empty catch, a failure ends only
                            // that case.
                            frmMain.M_SysInfo.bAlert05Min = Convert.ToUInt32(strValue[1]);
                            frmMain.M_SysInfo.iEnbAlert05 = Convert.ToUInt32(strValue[2]);
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    }

                    case "@ADAY":
                    {
                        try
                        {
                            // Fields are day, time, enable, but assignment order is day, enable,
                            // time. If field 3 is missing, only the day changes. The time string
                            // is stored as given, and RamtoHMI expects HHMMSS.
                            frmMain.M_SysInfo.bAutoReportDay = Convert.ToUInt32(strValue[1]);
                            frmMain.M_SysInfo.iEnbAutoRtDay = Convert.ToUInt32(strValue[3]);
                            frmMain.M_SysInfo.cAutoRtTime = strValue[2];
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    }


                    case "@SETBAT":
                    {
                        try
                        {
                            frmMain.M_SysInfo.iBATAlertPercent = Convert.ToUInt32(strValue[1]);
                            frmMain.M_SysInfo.iEnbBATAlert = Convert.ToUInt32(strValue[2]);
                            // The millivolt value is derived rather than received, e.g. 40 percent
                            // gives 3500 + 7 * 40 = 3780, matching the value shown by RamtoHMI.
                            frmMain.M_SysInfo.iBATAlertMV = (uint)(3500 + 7 * frmMain.M_SysInfo.iBATAlertPercent);
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    }


                    case "@HEVT"://Header Enable
                    {
                        try
                        {
                            // Stores the header bit mask decoded by RamtoHMI into four checkboxes.
                            frmMain.M_SysInfo.iDisEvtHeader = Convert.ToUInt32(strValue[1]);
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    }

                    case "@DIS0":
                    case "@DIS1":
                    case "@DIS2":
                    {
                        try
                        {
                            // Slot from the digit after "@DIS". Fields 1 to 5 are type, DO enable,
                            // DO channel, DO seconds and hold seconds.
                            iTmp = Convert.ToInt32(strValue[0].Substring(4));
                            frmMain.M_SysInfo.DIInfo[iTmp].bType = Convert.ToUInt32(strValue[1]);
                            frmMain.M_SysInfo.DIInfo[iTmp].bIsDOEnable = Convert.ToUInt32(strValue[2]);
                            frmMain.M_SysInfo.DIInfo[iTmp].bDOChannel = Convert.ToUInt32(strValue[3]);
                            frmMain.M_SysInfo.DIInfo[iTmp].dwSec = Convert.ToUInt32(strValue[4]);
                            frmMain.M_SysInfo.DIInfo[iTmp].dwDIHoldSec = Convert.ToUInt32(strValue[5]);
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    }

                    case "@AIS0":
                    case "@AIS1":
                    case "@AIS2":
                    case "@AIS3":
                    {
                        try
                        {
                            // Slot from the digit after "@AIS". Fields 1 to 7 are type, raw limit,
                            // hold, reset, DO enable, DO channel and DO time, stored unscaled;
                            // RamtoHMI does the scaling.
                            iTmp = Convert.ToInt32(strValue[0].Substring(4));
                            frmMain.M_SysInfo.AIInfo[iTmp].bType = Convert.ToUInt32(strValue[1]);
                            frmMain.M_SysInfo.AIInfo[iTmp].LimitVal = Convert.ToUInt32(strValue[2]);
                            frmMain.M_SysInfo.AIInfo[iTmp].AIHoldSec = Convert.ToUInt32(strValue[3]);
                            frmMain.M_SysInfo.AIInfo[iTmp].ResetMs = Convert.ToUInt32(strValue[4]);
                            frmMain.M_SysInfo.AIInfo[iTmp].bIsDOEnable = Convert.ToUInt32(strValue[5]);
                            frmMain.M_SysInfo.AIInfo[iTmp].bDOChannel = Convert.ToUInt32(strValue[6]);
                            frmMain.M_SysInfo.AIInfo[iTmp].dwSec = Convert.ToUInt32(strValue[7]);
                        }
                        catch
                        {
                        }
                        break;
                    }




                    case "@EVTU0":
                    case "@EVTU1":
                    case "@EVTU2":
                    case "@EVTU3":
                    case "@EVTU4":
                    case "@EVTU5":
                    case "@EVTU6":
                    case "@EVTU7":
                    case "@EVTU8":
                    case "@EVTU9":
                    case "@EVTU10":
                    case "@EVTU11":
                    case "@EVTU12":
                    case "@EVTU13":
                    case "@EVTU14":
                    case "@EVTU15":
                    case "@EVTU16":
                    {
                        try
                        {
                            // Substring(5) drops "@EVTU" and keeps one or two digits, e.g.
                            // "@EVTU12" gives 12.
                            iTmp = Convert.ToInt32(strValue[0].Substring(5));
                            if (strValue[1] == "(-CLR)")
                            {
                                frmMain.EvtMsg[iTmp].cMessage = "";
                            }
                            else
                            {
                                // The message text may itself contain the separator, so every
                                // field from 1 onward is joined back with Getting.strSplit. For
                                // example, fields "@EVTU3", "Door", "open" give "Door", then
                                // strSplit, then "open", with no separator after the last part.
                                frmMain.EvtMsg[iTmp].cMessage = "";
                                for (int count = 1; count < strValue.Length; count++)
                                {
                                    if (count != strValue.Length - 1)
                                        frmMain.EvtMsg[iTmp].cMessage += strValue[count] + Getting.strSplit;
                                    else
                                        frmMain.EvtMsg[iTmp].cMessage += strValue[count];
                                }
                            }
                            
                        }
                        catch
                        {
                            // A line with no text field throws on strValue[1] and lands here,
                            // which empties the message. If the slot itself is out of range, this
                            // repeat throws too and the outer catch ends the call.
                            iTmp = Convert.ToInt32(strValue[0].Substring(5));
                            frmMain.EvtMsg[iTmp].cMessage = "";
                        }
                        break;
                    }

                    case "@DATALOG":
                    {
                        // This case has no inner try, so a missing interval field leaves the flag
                        // updated and ends the call through the outer catch.
                        frmMain.M_SysInfo.DataLog_Flag = Convert.ToUInt32(strValue[1]);
                        frmMain.M_SysInfo.DataLog_interval = Convert.ToUInt32(strValue[2]);
                        break;
                    }



                }
                ;

            }
            catch
            {
            }



        }

        private void cmbDI_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i, k;

            // The row is found by matching the sender's name against child 2 of each row. If
            // nothing matches, the loop leaves i at 10 and the method returns.
            ComboBox CMB = (ComboBox)sender;
            for (i = 0; i <= 9; i++)
            {
                if (this.grpDIType.Controls[i].Controls[2].Name == CMB.Name)
                {
                    break;
                }

            }
            if (i > 9)
            {
                return;
            }

            // Entry 0 disables children 3 to 7 of the row and zeroes hold seconds, DO flag, DO
            // channel and DO seconds.
            if (CMB.SelectedIndex == 0)
            {
                for (k = 3; k <= 7; k++)
                {
                    this.grpDIType.Controls[i].Controls[k].Enabled = false;
                }
                this.grpDIType.Controls[i].Controls[3].Text = "0";
                System.Windows.Forms.CheckBox CHK = (System.Windows.Forms.CheckBox)this.grpDIType.Controls[i].Controls[4];
                CHK.Checked = false;
                System.Windows.Forms.NumericUpDown NUM = (System.Windows.Forms.NumericUpDown)this.grpDIType.Controls[i].Controls[5];
                NUM.Value = 0;
                this.grpDIType.Controls[i].Controls[6].Text = "0";
            }
            else
            {
                // Other entries enable only hold seconds, the DO checkbox and child 7. The DO
                // channel and seconds (5 and 6) stay as they were; chkDI_DO_CheckedChanged is the
                // method here that enables them.
                this.grpDIType.Controls[i].Controls[3].Enabled = true;
                this.grpDIType.Controls[i].Controls[4].Enabled = true;
                this.grpDIType.Controls[i].Controls[7].Enabled = true;
            }

        }

        private void btnDIShortMsg_Click(object sender, EventArgs e)
        {
            int i;

            // The row search serves only as a guard: any matching DI button shows the same length
            // list from EventMsgLen, whatever its row.
            System.Windows.Forms.Button BTN = (System.Windows.Forms.Button)sender;
            for (i = 0; i <= 2; i++)
            {
                if (this.grpDIType.Controls[i].Controls[7].Name == BTN.Name)
                {
                    break;
                }
            }
            if (i > 2)
            {
                return;
            }
            EventMsgLen();
        }

        private void btnAIShortMsg_Click(object sender, EventArgs e)
        {
            int i;

            // Matches child 9 of each AI row; the row index is again used only to decide whether
            // to show the lengths.
            System.Windows.Forms.Button BTN = (System.Windows.Forms.Button)sender;
            for (i = 0; i <= 4; i++)
            {
                if (this.grpAIType.Controls[i].Controls[9].Name == BTN.Name)
                {
                    break;
                }

            }
            if (i > 4)
            {
                return;
            }
            EventMsgLen();
        }

        private void btnEventSet_Click(object sender, EventArgs e)
        {
            int i;

            // Matches grpPhone children 0 to 9, the same controls whose Enabled state follows
            // authority bit 3.
            System.Windows.Forms.Button BTN = (System.Windows.Forms.Button)sender;
            for (i = 0; i <= 9; i++)
            {
                if (this.grpPhone.Controls[i].Name == BTN.Name)
                {
                    break;
                }

            }
            if (i > 9)
            {
                return;
            }
            EventMsgLen();
        }

        private void mskBATAlertPercent_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the millivolt text in step with the percent, e.g. 20 gives 3640; 3500 + 7 * p
            // equals the 3500 + 700 * p / 100 used in RamtoHMI.
            this.txtBATAlertMV.Text = Convert.ToString(3500 + this.mskBATAlertPercent.Value*7);
        }

        private void chkDI_DO_CheckedChanged(object sender, EventArgs e)
        {
            int i,m;

            // The DO checkbox is child 4 of a DI row. If no row matches, i ends at 7 and the
            // method returns.
            System.Windows.Forms.CheckBox CHK = (System.Windows.Forms.CheckBox)sender;
            for (i = 0; i <= 6; i++)
            {
                if (this.grpDIType.Controls[i].Controls[4].Name == CHK.Name)
                {
                    break;
                }
            }

            if (i > 6)
            {
                return;
            }

            // Checked enables the DO channel and seconds (children 5 and 6). Unchecked disables
            // them and zeroes both, so no stale DO setting remains visible.
            if (CHK.Checked)
            {
                for (m = 5; m <= 6; m++)
                {
                    this.grpDIType.Controls[i].Controls[m].Enabled = true;
                }

            }
            else
            {
                for (m = 5; m <= 6; m++)
                {
                    this.grpDIType.Controls[i].Controls[m].Enabled = false;
                }
                System.Windows.Forms.NumericUpDown NUM = (System.Windows.Forms.NumericUpDown)this.grpDIType.Controls[i].Controls[5];
                NUM.Value = 0;
                this.grpDIType.Controls[i].Controls[6].Text = "0";
            }

        }

        private void chkAI_DO_CheckedChanged(object sender, EventArgs e)
        {
            int i, m;

            // The DO checkbox is child 6 of an AI row, controlling the DO channel (7) and DO time
            // (8).
            System.Windows.Forms.CheckBox CHK = (System.Windows.Forms.CheckBox)sender;
            for (i = 0; i <= 4; i++)
            {
                if (this.grpAIType.Controls[i].Controls[6].Name == CHK.Name)
                {
                    break;
                }
            }

            if (i > 4)
            {
                return;
            }

            if (CHK.Checked)
            {
                for (m = 7; m <= 8; m++)
                {
                    this.grpAIType.Controls[i].Controls[m].Enabled = true;
                }
            }
            else
            {
                for (m = 7; m <= 8; m++)
                {
                    this.grpAIType.Controls[i].Controls[m].Enabled = false;
                }
                System.Windows.Forms.NumericUpDown NUM = (System.Windows.Forms.NumericUpDown)this.grpAIType.Controls[i].Controls[7];

                NUM.Value = 0;
                this.grpAIType.Controls[i].Controls[8].Text = "0";
            }
        }

        private void chkMachineID_CheckedChanged(object sender, EventArgs e)
        {
            // A checked header option disables its matching text box. The same pattern is used for
            // report time, alarm title and checksum.
            if (this.chkMachineID.Checked)
            {
                this.txtMIDHeader.Enabled = false;
            }
            else
            {
                this.txtMIDHeader.Enabled = true;
            }

        }

        private void chkRptTime_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkRptTime.Checked)
            {
                this.txtRptDate.Enabled = false;
            }
            else
            {
                this.txtRptDate.Enabled = true;
            }

        }

        private void chkAlarmTitle_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkAlarmTitle.Checked)
            {
                this.txtAlarmHeader.Enabled = false;
            }
            else
            {
                this.txtAlarmHeader.Enabled = true;
            }

        }

        private void chkDI_CheckedChanged(object sender, EventArgs e)
        {
            int i, k;

            System.Windows.Forms.CheckBox CHK = (System.Windows.Forms.CheckBox)sender;
            for (i = 0; i <= 2; i++)
            {
                if (this.grpDIType.Controls[i].Controls[1].Name == CHK.Name)
                {
                    break;
                }

            }
            if (i > 2)
            {
                return;
            }

            // Checking enables the type combo, hold seconds, DO checkbox and child 7, and sets the
            // type text to "DI-NO" with hold 0. The DO channel and seconds still wait on the DO
            // checkbox.
            if (CHK.Checked)
            {
                for (k = 2; k <= 4; k++)
                {
                    this.grpDIType.Controls[i].Controls[k].Enabled = true;
                }
                this.grpDIType.Controls[i].Controls[7].Enabled = true;

                this.grpDIType.Controls[i].Controls[2].Text = "DI-NO";

                this.grpDIType.Controls[i].Controls[3].Text = "0";
            }
            else
            {
                // Unchecking disables children 2 to 7 and clears the row: empty type, zero hold,
                // DO unchecked, channel 0 and seconds 0.
                for (k = 2; k <= 7; k++)
                {
                    this.grpDIType.Controls[i].Controls[k].Enabled = false;
                }
                this.grpDIType.Controls[i].Controls[2].Text = "";
                this.grpDIType.Controls[i].Controls[3].Text = "0";
                System.Windows.Forms.CheckBox CHK1 = (System.Windows.Forms.CheckBox)this.grpDIType.Controls[i].Controls[4];
                CHK1.Checked = false;
                System.Windows.Forms.NumericUpDown NUM = (System.Windows.Forms.NumericUpDown)this.grpDIType.Controls[i].Controls[5];
                NUM.Value = 0;
                this.grpDIType.Controls[i].Controls[6].Text = "0";
            }
        }

        private void chkAI_CheckedChanged(object sender, EventArgs e)
        {
            int i, k;

            System.Windows.Forms.CheckBox CHK = (System.Windows.Forms.CheckBox)sender;
            for (i = 0; i <= 4; i++)
            {
                if (this.grpAIType.Controls[i].Controls[1].Name == CHK.Name)
                {
                    break;
                }

            }

            if (i > 4)
            {
                return;
            }

            // Checking enables children 0 to 6 and the message button (9), leaving the DO channel
            // and time (7 and 8) to chkAI_DO_CheckedChanged, and defaults the type to "High Alarm"
            // with limit 0.
            if (CHK.Checked)
            {
                for (k = 0; k <= 6; k++)
                {
                    this.grpAIType.Controls[i].Controls[k].Enabled = true;
                }
                this.grpAIType.Controls[i].Controls[9].Enabled = true;

                this.grpAIType.Controls[i].Controls[2].Text = "High Alarm";
                this.grpAIType.Controls[i].Controls[3].Text = "0";
            }
            else
            {
                // Unchecking disables children 2 to 9 and zeroes limit, hold, reset, DO flag,
                // channel and DO time.
                for (k = 2; k <= 9; k++)
                {
                    this.grpAIType.Controls[i].Controls[k].Enabled = false;
                }
                this.grpAIType.Controls[i].Controls[2].Text = "";
                this.grpAIType.Controls[i].Controls[3].Text = "0";
                this.grpAIType.Controls[i].Controls[4].Text = "0";
                this.grpAIType.Controls[i].Controls[5].Text = "0";
                System.Windows.Forms.CheckBox CHK1 = (System.Windows.Forms.CheckBox)this.grpAIType.Controls[i].Controls[6];
                CHK1.Checked = false;
                System.Windows.Forms.NumericUpDown NUM = (System.Windows.Forms.NumericUpDown)this.grpAIType.Controls[i].Controls[7];
                NUM.Value = 0;
                this.grpAIType.Controls[i].Controls[8].Text = "0";
            }
        }

        private void mskTriggerSec_Leave(object sender, EventArgs e)
        {
            int i;

            System.Windows.Forms.MaskedTextBox CHK = (System.Windows.Forms.MaskedTextBox)sender;
            for (i = 0; i <= 9; i++)
            {
                if (this.grpDIType.Controls[i].Controls[3].Name == CHK.Name)
                {
                    break;
                }

            }
            if (i > 9)
            {
                return;
            }
            // Once the sender is found as child 3 of a DI row, an empty box is set to "0" when
            // focus leaves, so it never stays blank.
            if (CHK.Text == "")
            {
                CHK.Text = "0";
            }
        }

        private void mskDI_Sec_Leave(object sender, EventArgs e)
        {
            int i;

            System.Windows.Forms.MaskedTextBox CHK = (System.Windows.Forms.MaskedTextBox)sender;
            for (i = 0; i <= 9; i++)
            {
                // Same empty-to-"0" rule for the DO seconds box, child 6 of a DI row.
                if (this.grpDIType.Controls[i].Controls[6].Name == CHK.Name)
                {
                    break;
                }

            }
            if (i > 9)
            {
                return;
            }
            if (CHK.Text == "")
            {
                CHK.Text = "0";
            }
        }

        private void txt_cPhoneNum_Leave(object sender, EventArgs e)
        {
            int i, j;
            System.Windows.Forms.MaskedTextBox CHK = (System.Windows.Forms.MaskedTextBox)sender;
            for (i = 0; i <= 9; i++)
            {
                // Phone number boxes sit at child 11 + 3i, e.g. row 2 is child 17.
                if (this.grpPhone.Controls[11 + i * 3].Name == CHK.Name)
                {
                    break;
                }

            }
            if (i > 9)
            {
                return;
            }
            // An emptied number unchecks authority items 0 to 2. Item 3 is left as it is, so the
            // Enabled state of grpPhone.Controls[i] does not change here.
            if (CHK.Text == "")
            {
                System.Windows.Forms.CheckedListBox chkAuth = (System.Windows.Forms.CheckedListBox)this.grpPhone.Controls[12 + i * 3];
                for (j = 0; j <= 2; j++)
                {
                    chkAuth.SetItemChecked(j, false);
                }
            }
        }

        private void chk__MouseUp(object sender, MouseEventArgs e)
        {
            int i;

            System.Windows.Forms.CheckedListBox CHK = (System.Windows.Forms.CheckedListBox)sender;
            for (i = 0; i <= 9; i++)
            {
                // Authority lists sit at child 12 + 3i, one after each number box.
                if (this.grpPhone.Controls[i * 3 + 12].Name == CHK.Name)
                {
                    break;
                }

            }
            if (i > 9)
            {
                return;
            }
            // Reads item 3 after the mouse is released and sets the row's control Enabled to
            // match, the same bit 3 rule RamtoHMI applies when loading.
            this.grpPhone.Controls[i].Enabled = CHK.GetItemChecked(3);
        }

        private void chkRptChecksum_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkRptChecksum.Checked)
            {
                // Checked checksum option disables textBox1, in the same way as the other header
                // options.
                this.textBox1.Enabled = false;
            }
            else
            {
                this.textBox1.Enabled = true;
            }

        }

        private void chkDatalog_Flag_CheckedChanged_1(object sender, EventArgs e)
        {
            if (this.chkDatalog_Flag.Checked)
            {
                // The interval box is editable only while datalog is on, which matches RamtoHMI
                // loading 300 and unchecking when the flag is 0.
                this.txtDatalog_Interval.Enabled = true;
            }
            else
            {
                this.txtDatalog_Interval.Enabled = false;
            }
        }


        #region
        private void LimitVal_Leave(object sender, EventArgs e)
        {
            TextBox ctrlContol = (TextBox)sender;
            decimal iletVal = 0;
            // On success the text is rewritten in decimal's own form, e.g. "007" becomes "7". On
            // failure TryParse leaves iletVal at 0, so text such as "abc" becomes "0". Parsing
            // follows the current culture.
            if (decimal.TryParse(ctrlContol.Text, out iletVal))
            {
                ctrlContol.Text = iletVal.ToString();
            }
            else
            {
                ctrlContol.Text = iletVal.ToString();
            }
        }

        private void comb_IsDO_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Entry 0 disables nud_DOHoldTm; any other entry enables it.
            if (comb_IsDO.SelectedIndex != 0)
                nud_DOHoldTm.Enabled = true;
            else
                nud_DOHoldTm.Enabled = false;
        }
        #endregion

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Selecting this option unchecks CheckBox_SMSDBS and makes it editable again.
            CheckBox_SMSDBS.Checked = false;
            CheckBox_SMSDBS.Enabled = true;
        }
    }
}
