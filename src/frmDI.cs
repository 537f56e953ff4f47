/*
 * Shows and drives the device's digital and analog I/O from one form. Every device exchange goes
 * through the Getting and Setting helpers, and each one is reported on the owning main window's
 * status label and progress bar. When the form is first shown it reads the analog values with gain
 * and offset, then the digital input and output states. The DO buttons call ControlDO, which
 * writes one channel and recolours that channel's indicator on success. Read results are stored in
 * the static frmMain.M_SysInfo, so the rest of the program sees them too.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace SMS_Utility
{
    public partial class frmDI : Form
    {
        /// <summary>
        /// Owning main window, set once in the constructor; every handler uses its status label and
        /// progress bar, so it must not be null.
        /// </summary>
        frmMain MFrm;

        /// <summary>
        /// Performs the device writes; here only setDOControl is used.
        /// </summary>
        public CLSSetting Setting = new CLSSetting();
        /// <summary>
        /// Performs the device reads; its out parameters fill frmMain.M_SysInfo directly.
        /// </summary>
        public CLSGetting Getting = new CLSGetting();
        /// <summary>
        /// Looks up localized status strings; it is created in Load and used by every handler.
        /// </summary>
        private System.Resources.ResourceManager rm;
        private System.Windows.Forms.Label lblX;
        private bool[] bDIStatus;
        private string[] AI;

        public frmDI(frmMain Mf)
        {
            // The UI culture must be set before InitializeComponent, because ApplyResources reads
            // localized text and layout under the current UI culture.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Mf.strLanguage);
            InitializeComponent();
            MFrm = Mf;
        }

        #region Event handling

        private void frmDI_Load(object sender, EventArgs e)
        {
            // Load runs before Shown, so rm exists by the time the initial reads in frmDI_Shown
            // call GetString.
            rm = new System.Resources.ResourceManager("SMS_Utility.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
        }

        private void frmDI_Shown(object sender, EventArgs e)
        {
            // The analog read runs first and the digital read second, so the status label ends up
            // showing the result of the digital read.
            button1_Click(null, null); // Initialize AI Value
            btnReadDI_Click(null, null); // Initialize DI Status

        }

        #endregion

        #region Button press handling

        private void btnReadDI_Click(object sender, EventArgs e)
        {
            string strRes;
            string strDeviceName, strModel;
            bool bDIStatus;

            // The DO indicators are reset to grey before the read, so a stale red never stays on
            // screen while the device is queried.
            lblDO0.BackColor = System.Drawing.Color.Silver;
            lblDO1.BackColor = System.Drawing.Color.Silver;
            lblDO2.BackColor = System.Drawing.Color.Silver;

            strRes = rm.GetString("strReading");
            MFrm.setlblCmdStatus(1, strRes);
            // The status text is repainted before the blocking device calls below, which would
            // otherwise hold it back until the handler returns.
            Application.DoEvents();

            Cursor = Cursors.WaitCursor;
            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;

            Getting.getDeviceName_GTP(out strDeviceName, out strModel);

            MFrm.tspMainProgress.Value = 30;

            MFrm.tspMainProgress.Value = 60;

            // A single call fills the DI, AI, DO and CT arrays in the shared M_SysInfo, and its
            // result decides which branch runs below. The same fields are also overwritten by
            // button1_Click.
            bDIStatus = Getting.getIOStatus_GTP(out frmMain.M_SysInfo.DI_Status, out frmMain.M_SysInfo.AI_Status, out frmMain.M_SysInfo.DO_Status,
                                                    out frmMain.M_SysInfo.CTInfo[0].CTStatus, out frmMain.M_SysInfo.CTInfo[1].CTStatus, out frmMain.M_SysInfo.CTInfo[2].CTStatus, out strRes);

            if (bDIStatus)
            {
                // Channel value 1 shows red and any other value shows grey. Index 0 drives
                // lblDI01, so the DI label numbers are one higher than the array index.
                if (frmMain.M_SysInfo.DI_Status[0] == 1)
                {
                    lblDI01.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblDI01.BackColor = System.Drawing.Color.Silver;
                }

                if (frmMain.M_SysInfo.DI_Status[1] == 1)
                {
                    lblDI02.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblDI02.BackColor = System.Drawing.Color.Silver;
                }

                if (frmMain.M_SysInfo.DI_Status[2] == 1)
                {
                    lblDI03.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblDI03.BackColor = System.Drawing.Color.Silver;
                }

                if (frmMain.M_SysInfo.DO_Status[0] == 1)
                {
                    lblDO0.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblDO0.BackColor = System.Drawing.Color.Silver;
                }
                if (frmMain.M_SysInfo.DO_Status[1] == 1)
                {
                    lblDO1.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblDO1.BackColor = System.Drawing.Color.Silver;
                }
                if (frmMain.M_SysInfo.DO_Status[2] == 1)
                {
                    lblDO2.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblDO2.BackColor = System.Drawing.Color.Silver;
                }

                strRes = rm.GetString("strReadDIsSuccess");
                MFrm.setlblCmdStatus(1, strRes);
            }
            else
            {
                // On failure every indicator goes grey, whatever states the device last reported.
                lblDI01.BackColor = System.Drawing.Color.Silver;
                lblDI02.BackColor = System.Drawing.Color.Silver;
                lblDI03.BackColor = System.Drawing.Color.Silver;

                lblDO0.BackColor = System.Drawing.Color.Silver;
                lblDO1.BackColor = System.Drawing.Color.Silver;
                lblDO2.BackColor = System.Drawing.Color.Silver;

                strRes = rm.GetString("strReadDIsFail");
                MFrm.setlblCmdStatus(0, strRes);
            }

            // The progress bar is hidden and the cursor restored on both the success and failure
            // paths.
            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Switches digital output iCh on or off and updates its indicator. An iONOFF of 0 sends
        /// "OFF" and any other value sends "ON". Indicators change only for iCh 0 to 2 with iONOFF
        /// 0 or 1, so a successful write outside those pairs leaves every label as it was.
        /// </summary>
        private void ControlDO(int iCh, int iONOFF)
        {
            string strRes;
            string strDeviceName, strModel;
            bool bDOStatus;

            strRes = rm.GetString("strSetting");
            MFrm.setlblCmdStatus(1, strRes);
            Application.DoEvents();

            Cursor = Cursors.WaitCursor;
            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;

            Getting.getDeviceName_GTP(out strDeviceName, out strModel);

            MFrm.tspMainProgress.Value = 30;

            MFrm.tspMainProgress.Value = 60;

            if(iONOFF == 0)
            {
                // strRes from the device call is replaced by a resource string just below, so it
                // is never shown.
                bDOStatus = Setting.setDOControl(iCh, "OFF", out strRes); 
            }
            else
            {
                bDOStatus = Setting.setDOControl(iCh, "ON", out strRes);
            }

            if (bDOStatus)
            {
                strRes = rm.GetString("strContrlDOSuccess");
                MFrm.setlblCmdStatus(1, strRes);

                // Only the written channel is recoloured. For example, ControlDO(1, 1) succeeding
                // turns lblDO1 red and leaves lblDO0 and lblDO2 as they were.
                if (iCh == 0 && iONOFF == 0)
                {
                    lblDO0.BackColor = System.Drawing.Color.Silver;
                }
                else if (iCh == 0 && iONOFF == 1)
                {
                    lblDO0.BackColor = System.Drawing.Color.Red;
                }
                else if (iCh == 1 && iONOFF == 0)
                {
                    lblDO1.BackColor = System.Drawing.Color.Silver;
                }
                else if (iCh == 1 && iONOFF == 1)
                {
                    lblDO1.BackColor = System.Drawing.Color.Red; 
                }
                else if (iCh == 2 && iONOFF == 1)
                {
                    lblDO2.BackColor = System.Drawing.Color.Red;
                }
                else if (iCh == 2 && iONOFF == 0)
                {
                    lblDO2.BackColor = System.Drawing.Color.Silver;
                }
            }
            else
            {

                strRes = rm.GetString("strContrlDOFail");
                MFrm.setlblCmdStatus(0, strRes);

                // After a failed write all three DO indicators go grey, even channels that were
                // not touched, until the next DI read restores them.
                lblDO0.BackColor = System.Drawing.Color.Silver;
                lblDO1.BackColor = System.Drawing.Color.Silver;
                lblDO2.BackColor = System.Drawing.Color.Silver;
            }

            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Each of the six buttons maps to one fixed (channel, state) pair: ON buttons pass 1 and
        /// OFF buttons pass 0.
        /// </summary>
        private void btnDO0_ON_Click(object sender, EventArgs e)
        {
            ControlDO(0, 1);
        }

        private void btnDO1_ON_Click(object sender, EventArgs e)
        {
            ControlDO(1, 1);
        }

        private void btnDO2_ON_Click(object sender, EventArgs e)
        {
            ControlDO(2, 1);
        }

        private void btnDO0_OFF_Click(object sender, EventArgs e)
        {
            ControlDO(0, 0);
        }

        private void btnDO1_OFF_Click(object sender, EventArgs e)
        {
            ControlDO(1, 0);
        }

        private void btnDO2_OFF_Click(object sender, EventArgs e)
        {
            ControlDO(2, 0);
        }

        #endregion Button press handling

        /// <summary>
        /// Reads the eight analog inputs together with gain and offset. This also refreshes the DI,
        /// DO and CT fields in M_SysInfo, but it does not recolour any DI or DO indicator.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string strRes;
            string strDeviceName, strModel;
            bool bAIVal;

            // Placeholder values show during the read, since the DoEvents call below repaints them
            // before the device calls block the thread.
            AI0Val.Text = "0.000000";
            AI1Val.Text = "0.000000";
            AI2Val.Text = "0.000000";
            AI3Val.Text = "0.000000";
            AI4Val.Text = "0.000000";
            AI5Val.Text = "0.000000";
            AI6Val.Text = "0.000000";
            AI7Val.Text = "0.000000";
            AIGain1.Text = "1.000000";
            AIOffset1.Text = "0.000000";

            strRes = rm.GetString("strReading");
            MFrm.setlblCmdStatus(1, strRes);
            Application.DoEvents();

            Cursor = Cursors.WaitCursor;
            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;

            Getting.getDeviceName_GTP(out strDeviceName, out strModel);

            MFrm.tspMainProgress.Value = 30;

            MFrm.tspMainProgress.Value = 60;

            bAIVal = Getting.getIOStatus_GTP(out frmMain.M_SysInfo.DI_Status, out frmMain.M_SysInfo.AI_Status, out frmMain.M_SysInfo.DO_Status,
                                                out frmMain.M_SysInfo.CTInfo[0].CTStatus, out frmMain.M_SysInfo.CTInfo[1].CTStatus, out frmMain.M_SysInfo.CTInfo[2].CTStatus, out strRes);

            // Using &= runs the gain/offset read even when the I/O read failed. Success needs both
            // calls to succeed: for example, a failed I/O read with a successful gain read still
            // gives false and goes to the failure branch.
            bAIVal &= Getting.getGainOffset_GTP(out frmMain.M_SysInfo.Gain_p, out frmMain.M_SysInfo.Offset_p, out strRes);


            if (bAIVal)
            {
                // Indices 0 to 7 of AI_Status map directly to AI0Val through AI7Val, so AI_Status
                // must hold at least eight entries after a successful read.
                AI0Val.Text = frmMain.M_SysInfo.AI_Status[0];
                AI1Val.Text = frmMain.M_SysInfo.AI_Status[1];
                AI2Val.Text = frmMain.M_SysInfo.AI_Status[2];
                AI3Val.Text = frmMain.M_SysInfo.AI_Status[3];
                AI4Val.Text = frmMain.M_SysInfo.AI_Status[4];
                AI5Val.Text = frmMain.M_SysInfo.AI_Status[5];
                AI6Val.Text = frmMain.M_SysInfo.AI_Status[6];
                AI7Val.Text = frmMain.M_SysInfo.AI_Status[7];
                AIGain1.Text = frmMain.M_SysInfo.Gain_p;
                AIOffset1.Text = frmMain.M_SysInfo.Offset_p;

                strRes = rm.GetString("strReadAIsSuccess");
                MFrm.setlblCmdStatus(1, strRes);
            }
            else
            {
                // On failure every field, including gain, shows "0" rather than the "1.000000"
                // gain placeholder set at the start.
                AI0Val.Text = "0";
                AI1Val.Text = "0";
                AI2Val.Text = "0";
                AI3Val.Text = "0";
                AI4Val.Text = "0";
                AI5Val.Text = "0";
                AI6Val.Text = "0";
                AI7Val.Text = "0";
                AIGain1.Text = "0";
                AIOffset1.Text = "0";

                strRes = rm.GetString("strReadAIsFail");
                MFrm.setlblCmdStatus(0, strRes);
            }

            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;
            Cursor = Cursors.Default;

        }

    }
}
