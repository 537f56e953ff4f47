/*
 * Reads two kinds of records from an SMS device and shows them on two tabs: auto-report readings
 * and SMS send/receive events. Each Read handler first asks the device over the shared serial port
 * whether an SD card is present, then calls Getting.getSMSLog_GTP, which fills both logs into the
 * shared frmMain.M_SysInfo. Each record is then split on '>' and ';' into list view columns. Each
 * Save handler writes the rows shown in its own list to a UTF-16 CSV file. Each Delete handler
 * confirms with the user and then calls the same device clear command. Progress and results are
 * reported through the owning frmMain's progress bar and status label.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Reflection;
using System.IO;            //for i/o stream
using System.Resources;     //For ResourceManager and ComponentResourceManager
using System.Drawing;

namespace SMS_Utility
{
    /// <summary>
    /// Summary description for frmRecords.
    /// </summary>
    public class frmRecords : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label lblRptTotalNum;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ListView lsvRptRD;
        private System.Windows.Forms.ColumnHeader col1;
        private System.Windows.Forms.ColumnHeader col2;
        private System.Windows.Forms.ColumnHeader col5;
        private System.Windows.Forms.ColumnHeader col6;
        private System.Windows.Forms.ColumnHeader col7;
        private System.Windows.Forms.GroupBox grpRptRDCmd;
        private System.Windows.Forms.Button btnRptRD_DeleteAll;
        private System.Windows.Forms.Button btnRptRD_Save;
        private System.Windows.Forms.Button btnRptRD_Read;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label lblEvtTotalNum;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.GroupBox grpEvtRDCmd;
        private System.Windows.Forms.Button btnEvtRD_DeleteAll;
        private System.Windows.Forms.Button btnEvtRD_Save;
        private System.Windows.Forms.Button btnEvtRD_Read;
        private System.Windows.Forms.SaveFileDialog svfExportSetting;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Device command helpers. Getting reads the logs and the device name, and Setting sends
        /// the clear-log command.
        /// </summary>
        public CLSSetting Setting = new CLSSetting();
        public CLSGetting Getting = new CLSGetting();
        /// <summary>
        /// Starts from the saved default language. The constructor takes its UI culture from the
        /// owning form's strLanguage instead.
        /// </summary>
        public string strLanguage = Properties.Settings.Default.DefaultLang;
        private string strMessage;
        /// <summary>
        /// Looks up localized message texts by key from the project's resource file. It is created
        /// in the constructor.
        /// </summary>
        private ResourceManager rm;
        /// <summary>
        /// The owning main form. It supplies the progress bar, the status label and the language,
        /// and it must be passed in before any handler runs.
        /// </summary>
        private frmMain MFrm;
        private System.Windows.Forms.ColumnHeader col3;
        private System.Windows.Forms.ColumnHeader di0;
        private System.Windows.Forms.ColumnHeader di1;
        private System.Windows.Forms.ColumnHeader di2;
        private System.Windows.Forms.ColumnHeader ai0;
        private System.Windows.Forms.ColumnHeader ai1;
        private System.Windows.Forms.ColumnHeader ai2;
        private System.Windows.Forms.ColumnHeader ai3;
        private System.Windows.Forms.ColumnHeader ai4;
        private System.Windows.Forms.ColumnHeader ai5;
        private System.Windows.Forms.ColumnHeader ai6;
        private System.Windows.Forms.ColumnHeader ai7;
        private System.Windows.Forms.ColumnHeader do0;
        private System.Windows.Forms.ColumnHeader do1;
        private System.Windows.Forms.ColumnHeader do2;
        private System.Windows.Forms.ColumnHeader columnHeader3;

        public frmRecords(frmMain Mf)
        {
            // Must run before InitializeComponent, because ApplyResources picks layout and text
            // for the current UI culture. Setting it afterwards would leave the form in the
            // previous language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Mf.strLanguage);
            InitializeComponent();

            rm = new ResourceManager("SMS_Utility.Properties.Resources", Assembly.GetExecutingAssembly());
            MFrm = Mf;
        }




        private void frmRecords_Shown(object sender, System.EventArgs e)
        {
            // Processes pending window messages so the form paints fully once it is first shown.
            Application.DoEvents();
        }

        private void btnRptRD_Read_Click(object sender, System.EventArgs e)
        {
            // Holds at most 500 rows. A larger CRPT_NUM throws on the index, and the catch block
            // then reports a read failure.
            ListViewItem[] lvi = new ListViewItem[500];
            string msg = "";
            uint i, j;
            bool Ret = true;

            MFrm.tspMainProgress.Visible = true; // Show the progress bar in main window
            MFrm.tspMainProgress.Value = 0;

            this.Cursor = Cursors.WaitCursor;

            // With no SD card the form shows a message and closes without reading anything.
            if (!CmdSdExist())
            {
                MessageBox.Show("No SD Card");
                this.Close();
                return;
            }

            try
            {
                lsvRptRD.Items.Clear();
                MFrm.tspMainProgress.Value = 10;

                // A single call fetches both the report log and the SMS log into the shared
                // frmMain.M_SysInfo. A read from either tab therefore also replaces the data
                // stored for the other tab. Because of the &= operator, a false result from the
                // call stays false.
                Ret &= Getting.getSMSLog_GTP(out frmMain.M_SysInfo.CRPT_Log, out frmMain.M_SysInfo.CRPT_NUM, out frmMain.M_SysInfo.SMS_Log, out frmMain.M_SysInfo.SMS_NUM, out msg);

                lblRptTotalNum.Text = frmMain.M_SysInfo.CRPT_NUM.ToString();

                for (i = 0; i < frmMain.M_SysInfo.CRPT_NUM; i++)
                {
                    lvi[i] = new ListViewItem();
                    lvi[i].Text = Convert.ToString(i + 1);
                    // A report record holds '>'-separated fields. Field 4 is the date, field 3 is
                    // the number, and field 0 holds the ';'-separated readings. A record with
                    // fewer than five fields throws and is reported as a failed read.
                    string[] split3 = frmMain.M_SysInfo.CRPT_Log[i].Split(new Char[] { '>' });
                    lvi[i].SubItems.Add(split3[4]);

                    lvi[i].SubItems.Add(split3[3]);

                    // Entry 0 of split_tr is skipped. Entries 1-3 fill DI0-DI2, 4-11 fill AI0-AI7,
                    // 12-14 fill the next three columns (CI0-CI2 in the CSV header), and 15-17
                    // fill DO0-DO2. That gives 20 columns, so at least 18 entries are needed.
                    string[] split_tr = split3[0].Split(new char[] { ';' });
                    for (j = 0; j < 3; j++)
                    {
                        lvi[i].SubItems.Add(split_tr[j + 1]);
                    }

                    #region //Show the splitting rule for the item
                    for (j = 0; j < 8; j++)
                    {
                        lvi[i].SubItems.Add(split_tr[j + 4]);
                    }
                    #endregion


                    for (j = 0; j < 3; j++)
                    {
                        lvi[i].SubItems.Add(split_tr[j + 12]);
                    }

                    for (j = 0; j < 3; j++)
                    {
                        lvi[i].SubItems.Add(split_tr[j + 15]);
                    }


                    // Adds the row with No, date, number and 17 readings, matching the 20 column
                    // headers in order.
                    lsvRptRD.Items.Add(lvi[i]);
                }

                MFrm.tspMainProgress.Value = 100;
                this.Cursor = Cursors.Default;

                // Ret covers only the device read. Parsing errors never reach this branch; they go
                // to the catch block.
                if (Ret == true)
                {
                    strMessage = rm.GetString("strReadRptRDSuccess");
                    // The first argument is 1 on the success path and 0 on the failure paths, here
                    // and in the other handlers.
                    MFrm.setlblCmdStatus(1, strMessage);
                    MessageBox.Show(strMessage);
                }
                else
                {
                    strMessage = rm.GetString("strReadRptRDFail");
                    MFrm.setlblCmdStatus(0, strMessage);
                    MessageBox.Show(strMessage);
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;
                strMessage = rm.GetString("strReadRptRDFail");
                MFrm.setlblCmdStatus(0, strMessage);
                MessageBox.Show(strMessage);
            }
            // Runs after both the normal path and the catch path, so the main progress bar is
            // hidden either way.
            MFrm.tspMainProgress.Visible = false;
        }

        private void btnRptRD_Save_Click(object sender, System.EventArgs e)
        {
            try
            {
                strMessage = rm.GetString("strSaveRecordTitle");
                svfExportSetting.Title = strMessage;
                svfExportSetting.Filter = "Operating Record File(*.csv)|*.csv";
                // The dialog opens in the folder that holds the executable.
                svfExportSetting.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);

                if (svfExportSetting.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Create overwrites any existing file of that name. The writer uses
                    // UTF-16 little-endian, and StreamWriter puts a byte-order mark at the start
                    // of the new file.
                    FileStream myFileStream = File.Open(svfExportSetting.FileName, FileMode.Create);
                    StreamWriter myStreamWriter = new StreamWriter(myFileStream, System.Text.Encoding.Unicode);

                    // The 20 header names follow the column order that btnRptRD_Read_Click fills.
                    string myStr = "No,Report Date,Number,DI0,DI1,DI2,AI0,AI1,AI2,AI3,AI4,AI5,AI6,AI7,CI0,CI1,CI2,DO0,DO1,DO2";
                    myStreamWriter.WriteLine(myStr);

                    int i, j;
                    for (i = 0; i < lsvRptRD.Items.Count; i++)
                    {
                        myStr = lsvRptRD.Items[i].Text;

                        for (j = 1; j < lsvRptRD.Items[i].SubItems.Count; j++)
                        {
                            // Report values are joined as they stand, without quoting, so each
                            // field is expected to hold no commas. The event export below quotes
                            // its fields.
                            myStr = myStr + "," + lsvRptRD.Items[i].SubItems[j].Text;
                        }

                        myStreamWriter.WriteLine(myStr);
                    }

                    // Closing the writer flushes the buffered text before the underlying stream is
                    // closed.
                    myStreamWriter.Close();
                    myFileStream.Close();
                    strMessage = rm.GetString("strSaveCsvSuccess");
                    MessageBox.Show(strMessage);
                }
                else
                {
                    // Cancelling the dialog leaves quietly, with no message.
                    return;
                }
            }
            catch
            {
                strMessage = rm.GetString("strSaveCsvFail");
                MessageBox.Show(strMessage);
            }
        }

        private void btnRptRD_DeleteAll_Click(object sender, System.EventArgs e)
        {
            string msg, lsv_name, dvName, caption;
            DialogResult result;
            bool Ret = true;

            msg = rm.GetString("strDelRptRDRequest");
            caption = rm.GetString("strDelRptRDTitle");
            // Only the caption comes from resources. OK goes on to clear the records; Cancel, or
            // closing the box, returns Cancel and stops here.
            result = MessageBox.Show("Are you sure you want to delete all SMS records\r\n(including Event records) form the SMS device?", caption,
                 MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);


            if (result == DialogResult.Cancel)
                return;

            MFrm.tspMainProgress.Visible = true; // Show the progress bar in main window
            MFrm.tspMainProgress.Value = 0;

            this.Cursor = Cursors.WaitCursor;

            // The device name is queried before the clear command is sent.
            Getting.getDeviceName_GTP(out dvName, out lsv_name);
            MFrm.tspMainProgress.Value = 60;

            // This is the same command the event tab's Delete sends, and it clears the device's
            // SMS log as the prompt describes. Only this tab's list and count are reset here; the
            // event tab keeps its rows until it is read again.
            Ret = Setting.setClearSMSLog_GTP(out lsv_name);
            MFrm.tspMainProgress.Value = 100;

            // Only a successful clear empties the local list; on failure the rows shown stay as
            // they were.
            if (Ret == true)
            {
                lsvRptRD.Items.Clear();
                lblRptTotalNum.Text = "0";
                this.Cursor = Cursors.Default;
                msg = rm.GetString("strDelRptRDSuccess");
                MFrm.setlblCmdStatus(1, msg);
                MessageBox.Show(msg);
            }
            else
            {
                this.Cursor = Cursors.Default;
                msg = rm.GetString("strDelRptRDFail");
                MFrm.setlblCmdStatus(0, msg);
                MessageBox.Show(msg);
            }
            MFrm.tspMainProgress.Visible = false;

        }

        /// <summary>
        /// Parses each pair of hex digits into a byte, then swaps every adjacent byte pair so the
        /// text can be decoded with Encoding.Unicode (little-endian UTF-16). For example, "0041"
        /// gives {0x00,0x41}, which is swapped to {0x41,0x00} and decodes to "A". The input must
        /// have a multiple of four hex digits and contain only hex characters; otherwise Substring,
        /// the swap index or Convert.ToByte throws.
        /// </summary>
        private byte[] ToByteArray(String HexString)
        {
            int NumberChars = HexString.Length;
            byte[] bytes = new byte[NumberChars / 2];
            byte[] bytes2 = new byte[NumberChars / 2];

            for (int i = 0; i < NumberChars; i += 2)
            {
                bytes[i / 2] = Convert.ToByte(HexString.Substring(i, 2), 16);
            }

            #region 將byte[]互相對調
            // Even positions take the next byte and odd positions take the previous one, which
            // reverses each two-byte unit.
            for (int i = 0; i < (NumberChars / 2); i++)
            {
                if (i % 2 == 0)
                    bytes2[i] = bytes[i + 1];
                else
                    bytes2[i] = bytes[i - 1];
            }
            #endregion

            return bytes2;
        }

        private void btnEvtRD_Read_Click(object sender, System.EventArgs e)
        {
            // Holds at most 500 rows. A larger SMS_NUM throws on the index and is reported through
            // the catch block as a failed read.
            ListViewItem[] lvi = new ListViewItem[500];
            string msg = "";

            int i;
            bool Ret = true;

            MFrm.tspMainProgress.Visible = true; // Show the progress bar in main window
            MFrm.tspMainProgress.Value = 0;

            this.Cursor = Cursors.WaitCursor;

            if (!CmdSdExist())
            {
                MessageBox.Show("No SD Card");
                this.Close();
                return;
            }

            try
            {
                listView1.Items.Clear();
                MFrm.tspMainProgress.Value = 10;

                // Fetches both logs again and overwrites the report data in the shared
                // frmMain.M_SysInfo as well.
                Ret &= Getting.getSMSLog_GTP(out frmMain.M_SysInfo.CRPT_Log, out frmMain.M_SysInfo.CRPT_NUM, out frmMain.M_SysInfo.SMS_Log, out frmMain.M_SysInfo.SMS_NUM, out msg);

                lblEvtTotalNum.Text = frmMain.M_SysInfo.SMS_NUM.ToString();

                for (i = 0; i < (int)frmMain.M_SysInfo.SMS_NUM; i++)
                {
                    string[] split;
                    byte[] UCS2_Convert;

                    lvi[i] = new ListViewItem();
                    lvi[i].Text = Convert.ToString(i + 1);
                    // An SMS record holds '>'-separated fields: 0 is the text (hex digits when the
                    // text is UCS2), 1 is the coding, 2 is the direction, 3 is the number, and 4
                    // is the date. Any coding other than "UCS2" is shown as 7-bit, and any
                    // direction other than "RECV" is shown as sent.
                    split = frmMain.M_SysInfo.SMS_Log[i].Split(new Char[] { '>' });
                    lvi[i].SubItems.Add(split[4]);

                    // For UCS2 records the hex text in field 0 goes through ToByteArray and is
                    // then decoded as UTF-16. A malformed hex string throws, and the whole read is
                    // reported as failed.
                    if (split[1] == "UCS2")
                    {
                        #region 將Ascii Code轉成byte再轉成String
                        if (split[2] == "RECV")
                        {
                            lvi[i].SubItems.Add("UCS2 (Receive from)");
                            lvi[i].SubItems.Add(split[3]);

                            //1.先把字串轉成byte
                            UCS2_Convert = ToByteArray(split[0]);

                            //2.把byte轉成非Ascii文
                            string conver_str = System.Text.Encoding.Unicode.GetString(UCS2_Convert);

                            //3.顯示非Ascii文
                            lvi[i].SubItems.Add(conver_str);

                        }
                        else
                        {
                            lvi[i].SubItems.Add("UCS2 (Send to)");
                            lvi[i].SubItems.Add(split[3]);

                            //1.先把字串轉成byte
                            UCS2_Convert = ToByteArray(split[0]);

                            //2.把byte轉成非Ascii文
                            string conver_str = System.Text.Encoding.Unicode.GetString(UCS2_Convert);

                            //3.顯示非Ascii文
                            lvi[i].SubItems.Add(conver_str);
                        }
                        #endregion
                    }
                    // SMS Receive Log
                    else if (split[2] == "RECV")
                    {
                        lvi[i].SubItems.Add("7-Bit (Receive from)");
                        lvi[i].SubItems.Add(split[3]);
                        lvi[i].SubItems.Add(split[0]);
                    }
                    // SMS Send Log
                    else
                    {
                        lvi[i].SubItems.Add("7-Bit (Send to)");
                        lvi[i].SubItems.Add(split[3]);
                        lvi[i].SubItems.Add(split[0]);
                    }
                    listView1.Items.Add(lvi[i]);
                    // Spreads 90 points over the records using integer division. With 7 records
                    // each step is 12, so the bar reaches 10+84=94. With more than 90 records each
                    // step is 0. With zero records the loop never runs, so there is no division by
                    // zero.
                    MFrm.tspMainProgress.Value += 90 / (int)frmMain.M_SysInfo.SMS_NUM;
                }

                // Fills the bar to 100 to cover the remainder that the integer steps left.
                MFrm.tspMainProgress.Value = 100;
                this.Cursor = Cursors.Default;
                if (Ret == true)
                {
                    strMessage = rm.GetString("strReadRDSucess");
                    MFrm.setlblCmdStatus(1, strMessage);
                    MessageBox.Show(strMessage);
                }
                else
                {
                    strMessage = rm.GetString("strReadRDFail");
                    MFrm.setlblCmdStatus(0, strMessage);
                    MessageBox.Show(strMessage);
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;
                strMessage = rm.GetString("strReadRDFail");
                MFrm.setlblCmdStatus(0, strMessage);
                MessageBox.Show(strMessage);
            }
            MFrm.tspMainProgress.Visible = false;
        }

        private void btnEvtRD_Save_Click(object sender, System.EventArgs e)
        {
            try
            {
                strMessage = rm.GetString("strSaveRecordTitle");
                svfExportSetting.Title = strMessage;
                svfExportSetting.Filter = "Event Records file(*.csv)|*.csv";
                svfExportSetting.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);

                if (svfExportSetting.ShowDialog() == DialogResult.OK)
                {
                    FileStream myFileStream = File.Open(svfExportSetting.FileName, FileMode.Create);
                    StreamWriter myStreamWriter = new StreamWriter(myFileStream, System.Text.Encoding.Unicode);

                    // Five header names, matching the No, date, type, number and message columns.
                    string myStr = "No,Report Date,Command Type,Number,Event Message";
                    myStreamWriter.WriteLine(myStr);

                    int i, j;
                    for (i = 0; i < listView1.Items.Count; i++)
                    {
                        myStr = listView1.Items[i].Text;

                        for (j = 1; j < listView1.Items[i].SubItems.Count; j++)
                        {
                            string strField = listView1.Items[i].SubItems[j].Text;
                            // Follows the usual CSV quoting. A field holding a comma, quote, CR or
                            // LF is wrapped in quotes, and any quote inside it is doubled. For
                            // example, the text say "hi", ok is written as "say ""hi"", ok".
                            if (strField.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) != -1)
                                strField = "\"" + strField.Replace("\"", "\"\"") + "\"";
                            myStr = myStr + "," + strField;
                        }

                        myStreamWriter.WriteLine(myStr);
                    }

                    myStreamWriter.Close();
                    myFileStream.Close();
                    strMessage = rm.GetString("strSaveCsvSuccess");
                    MessageBox.Show(strMessage);
                }
                else
                {
                    return;
                }
            }
            catch
            {
                strMessage = rm.GetString("strSaveCsvFail");
                MessageBox.Show(strMessage);
            }
        }

        /// <summary>
        /// Works like the report Delete handler and sends the same clear command. It resets only
        /// this tab's list and count.
        /// </summary>
        private void btnEvtRD_DeleteAll_Click(object sender, System.EventArgs e)
        {
            string msg, lsv_name, dvName, caption;
            DialogResult result;
            bool Ret = true;

            msg = rm.GetString("strDelEvtRDRequest");
            caption = rm.GetString("strDelEvtRDTitle");
            result = MessageBox.Show("Are you sure you want to delete all SMS records\r\n(including Auto-Report records) form the SMS device?", caption,
                 MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            if (result == DialogResult.Cancel)
                return;

            MFrm.tspMainProgress.Visible = true; // Show the progress bar in main window
            MFrm.tspMainProgress.Value = 0;

            this.Cursor = Cursors.WaitCursor;

            Getting.getDeviceName_GTP(out dvName, out lsv_name);
            MFrm.tspMainProgress.Value = 60;

            // The clear applies to all SMS records on the device, including the auto-report
            // records listed on the other tab.
            Ret = Setting.setClearSMSLog_GTP(out lsv_name);
            MFrm.tspMainProgress.Value = 100;

            if (Ret == true)
            {
                listView1.Items.Clear();
                lblEvtTotalNum.Text = "0";
                this.Cursor = Cursors.Default;
                msg = rm.GetString("strDelEvtRDSuccess");
                MFrm.setlblCmdStatus(1, msg);
                MessageBox.Show(msg);
            }
            else
            {
                this.Cursor = Cursors.Default;
                msg = rm.GetString("strDelEvtRDFail");
                MFrm.setlblCmdStatus(0, msg);
                MessageBox.Show(msg);
            }
            MFrm.tspMainProgress.Visible = false;

        }

        private bool CmdSdExist()
        {
            string tmp;
            string[] values;
            char[] splitter = { ';' };

            // The write sits outside the try block, so an exception from it reaches the calling
            // handler before that handler's own try block.
            SMS_Utility.frmMain.serialPort1.Write("@" + "SDEXIST" + "\r");
            Thread.Sleep(100);

            try
            {
                // A read timeout, or a reply with fewer than four fields, throws and lands in the
                // catch block, which treats it as no SD card.
                tmp = frmMain.serialPort1.ReadLine();
                values = tmp.Split(splitter);
                if ((values[2] != "OK") || (values[3] != "1"))
                    return false;
            }
            catch
            {
                return false;
            }
            return true;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, not when the
            // object is finalized.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Form then releases its own window and its child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecords));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lblRptTotalNum = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lsvRptRD = new System.Windows.Forms.ListView();
            this.col1 = new System.Windows.Forms.ColumnHeader();
            this.col2 = new System.Windows.Forms.ColumnHeader();
            this.col3 = new System.Windows.Forms.ColumnHeader();
            this.di0 = new System.Windows.Forms.ColumnHeader();
            this.di1 = new System.Windows.Forms.ColumnHeader();
            this.di2 = new System.Windows.Forms.ColumnHeader();
            this.ai0 = new System.Windows.Forms.ColumnHeader();
            this.ai1 = new System.Windows.Forms.ColumnHeader();
            this.ai2 = new System.Windows.Forms.ColumnHeader();
            this.ai3 = new System.Windows.Forms.ColumnHeader();
            this.ai4 = new System.Windows.Forms.ColumnHeader();
            this.ai5 = new System.Windows.Forms.ColumnHeader();
            this.ai6 = new System.Windows.Forms.ColumnHeader();
            this.ai7 = new System.Windows.Forms.ColumnHeader();
            this.col5 = new System.Windows.Forms.ColumnHeader();
            this.col6 = new System.Windows.Forms.ColumnHeader();
            this.col7 = new System.Windows.Forms.ColumnHeader();
            this.do0 = new System.Windows.Forms.ColumnHeader();
            this.do1 = new System.Windows.Forms.ColumnHeader();
            this.do2 = new System.Windows.Forms.ColumnHeader();
            this.grpRptRDCmd = new System.Windows.Forms.GroupBox();
            this.btnRptRD_DeleteAll = new System.Windows.Forms.Button();
            this.btnRptRD_Save = new System.Windows.Forms.Button();
            this.btnRptRD_Read = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.lblEvtTotalNum = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.grpEvtRDCmd = new System.Windows.Forms.GroupBox();
            this.btnEvtRD_DeleteAll = new System.Windows.Forms.Button();
            this.btnEvtRD_Save = new System.Windows.Forms.Button();
            this.btnEvtRD_Read = new System.Windows.Forms.Button();
            this.svfExportSetting = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.grpRptRDCmd.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.grpEvtRDCmd.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabStop = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.lblRptTotalNum);
            this.tabPage4.Controls.Add(this.label23);
            this.tabPage4.Controls.Add(this.lsvRptRD);
            this.tabPage4.Controls.Add(this.grpRptRDCmd);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // lblRptTotalNum
            // 
            resources.ApplyResources(this.lblRptTotalNum, "lblRptTotalNum");
            this.lblRptTotalNum.Name = "lblRptTotalNum";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // lsvRptRD
            // 
            this.lsvRptRD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lsvRptRD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvRptRD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col1,
            this.col2,
            this.col3,
            this.di0,
            this.di1,
            this.di2,
            this.ai0,
            this.ai1,
            this.ai2,
            this.ai3,
            this.ai4,
            this.ai5,
            this.ai6,
            this.ai7,
            this.col5,
            this.col6,
            this.col7,
            this.do0,
            this.do1,
            this.do2});
            resources.ApplyResources(this.lsvRptRD, "lsvRptRD");
            this.lsvRptRD.GridLines = true;
            this.lsvRptRD.Name = "lsvRptRD";
            this.lsvRptRD.UseCompatibleStateImageBehavior = false;
            this.lsvRptRD.View = System.Windows.Forms.View.Details;
            // 
            // col1
            // 
            resources.ApplyResources(this.col1, "col1");
            // 
            // col2
            // 
            resources.ApplyResources(this.col2, "col2");
            // 
            // col3
            // 
            resources.ApplyResources(this.col3, "col3");
            // 
            // di0
            // 
            resources.ApplyResources(this.di0, "di0");
            // 
            // di1
            // 
            resources.ApplyResources(this.di1, "di1");
            // 
            // di2
            // 
            resources.ApplyResources(this.di2, "di2");
            // 
            // ai0
            // 
            resources.ApplyResources(this.ai0, "ai0");
            // 
            // ai1
            // 
            resources.ApplyResources(this.ai1, "ai1");
            // 
            // ai2
            // 
            resources.ApplyResources(this.ai2, "ai2");
            // 
            // ai3
            // 
            resources.ApplyResources(this.ai3, "ai3");
            // 
            // ai4
            // 
            resources.ApplyResources(this.ai4, "ai4");
            // 
            // ai5
            // 
            resources.ApplyResources(this.ai5, "ai5");
            // 
            // ai6
            // 
            resources.ApplyResources(this.ai6, "ai6");
            // 
            // ai7
            // 
            resources.ApplyResources(this.ai7, "ai7");
            // 
            // col5
            // 
            resources.ApplyResources(this.col5, "col5");
            // 
            // col6
            // 
            resources.ApplyResources(this.col6, "col6");
            // 
            // col7
            // 
            resources.ApplyResources(this.col7, "col7");
            // 
            // do0
            // 
            resources.ApplyResources(this.do0, "do0");
            // 
            // do1
            // 
            resources.ApplyResources(this.do1, "do1");
            // 
            // do2
            // 
            resources.ApplyResources(this.do2, "do2");
            // 
            // grpRptRDCmd
            // 
            this.grpRptRDCmd.Controls.Add(this.btnRptRD_DeleteAll);
            this.grpRptRDCmd.Controls.Add(this.btnRptRD_Save);
            this.grpRptRDCmd.Controls.Add(this.btnRptRD_Read);
            resources.ApplyResources(this.grpRptRDCmd, "grpRptRDCmd");
            this.grpRptRDCmd.Name = "grpRptRDCmd";
            this.grpRptRDCmd.TabStop = false;
            // 
            // btnRptRD_DeleteAll
            // 
            this.btnRptRD_DeleteAll.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnRptRD_DeleteAll, "btnRptRD_DeleteAll");
            this.btnRptRD_DeleteAll.Name = "btnRptRD_DeleteAll";
            this.btnRptRD_DeleteAll.UseVisualStyleBackColor = true;
            this.btnRptRD_DeleteAll.Click += new System.EventHandler(this.btnRptRD_DeleteAll_Click);
            // 
            // btnRptRD_Save
            // 
            this.btnRptRD_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnRptRD_Save, "btnRptRD_Save");
            this.btnRptRD_Save.Name = "btnRptRD_Save";
            this.btnRptRD_Save.UseVisualStyleBackColor = true;
            this.btnRptRD_Save.Click += new System.EventHandler(this.btnRptRD_Save_Click);
            // 
            // btnRptRD_Read
            // 
            this.btnRptRD_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnRptRD_Read, "btnRptRD_Read");
            this.btnRptRD_Read.Name = "btnRptRD_Read";
            this.btnRptRD_Read.UseVisualStyleBackColor = true;
            this.btnRptRD_Read.Click += new System.EventHandler(this.btnRptRD_Read_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.lblEvtTotalNum);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.listView1);
            this.tabPage5.Controls.Add(this.grpEvtRDCmd);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // lblEvtTotalNum
            // 
            resources.ApplyResources(this.lblEvtTotalNum, "lblEvtTotalNum");
            this.lblEvtTotalNum.Name = "lblEvtTotalNum";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.GridLines = true;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // grpEvtRDCmd
            // 
            this.grpEvtRDCmd.Controls.Add(this.btnEvtRD_DeleteAll);
            this.grpEvtRDCmd.Controls.Add(this.btnEvtRD_Save);
            this.grpEvtRDCmd.Controls.Add(this.btnEvtRD_Read);
            resources.ApplyResources(this.grpEvtRDCmd, "grpEvtRDCmd");
            this.grpEvtRDCmd.Name = "grpEvtRDCmd";
            this.grpEvtRDCmd.TabStop = false;
            // 
            // btnEvtRD_DeleteAll
            // 
            this.btnEvtRD_DeleteAll.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnEvtRD_DeleteAll, "btnEvtRD_DeleteAll");
            this.btnEvtRD_DeleteAll.Name = "btnEvtRD_DeleteAll";
            this.btnEvtRD_DeleteAll.UseVisualStyleBackColor = true;
            this.btnEvtRD_DeleteAll.Click += new System.EventHandler(this.btnEvtRD_DeleteAll_Click);
            // 
            // btnEvtRD_Save
            // 
            this.btnEvtRD_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnEvtRD_Save, "btnEvtRD_Save");
            this.btnEvtRD_Save.Name = "btnEvtRD_Save";
            this.btnEvtRD_Save.UseVisualStyleBackColor = true;
            this.btnEvtRD_Save.Click += new System.EventHandler(this.btnEvtRD_Save_Click);
            // 
            // btnEvtRD_Read
            // 
            this.btnEvtRD_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnEvtRD_Read, "btnEvtRD_Read");
            this.btnEvtRD_Read.Name = "btnEvtRD_Read";
            this.btnEvtRD_Read.UseVisualStyleBackColor = true;
            this.btnEvtRD_Read.Click += new System.EventHandler(this.btnEvtRD_Read_Click);
            // 
            // svfExportSetting
            // 
            resources.ApplyResources(this.svfExportSetting, "svfExportSetting");
            // 
            // frmRecords
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRecords";
            this.Shown += new System.EventHandler(this.frmRecords_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.grpRptRDCmd.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.grpEvtRDCmd.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
