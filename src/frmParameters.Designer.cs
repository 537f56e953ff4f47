using System.Drawing;
using System.Windows.Forms;

namespace SMS_Utility
{
    partial class frmParameters
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out the form. The handlers reach the repeated rows by index: grpPhone holds the ten
        /// event buttons, then for each phone a label, its number box (11 + 3i) and its authority
        /// list (12 + 3i); grpDIType and grpAIType hold one panel per input, whose controls stand in
        /// the order that RamtoHMI reads them.
        /// </summary>
        private void InitializeComponent()
        {
            int i;
            Control row;
            this.SuspendLayout();
            // 
            // General settings
            // 
            Place(this, new Label() { Text = "Machine ID" }, "lblMachineID", 12, 15, 110, 20);
            this.txt_cMachineID = Place(this, new TextBox(), "txt_cMachineID", 125, 12, 160, 22);
            Place(this, new Label() { Text = "SIM number" }, "lblSIMNumber", 12, 43, 110, 20);
            this.txt_cSIMNumber = Place(this, new TextBox(), "txt_cSIMNumber", 125, 40, 160, 22);
            this.chkEnbReport = Place(this, new CheckBox() { Text = "Report every (days)" }, "chkEnbReport", 12, 68, 160, 22);
            this.num_bAutoReportDay = Place(this, new NumericUpDown() { Maximum = 255 }, "num_bAutoReportDay", 175, 68, 55, 22);
            Place(this, new Label() { Text = "Report time (h m s)" }, "lblAutoRptTime", 12, 99, 140, 20);
            this.numHH_cAutoRptTime = Place(this, new NumericUpDown() { Maximum = 23 }, "numHH_cAutoRptTime", 155, 96, 42, 22);
            this.numMM_cAutoRptTime = Place(this, new NumericUpDown() { Maximum = 59 }, "numMM_cAutoRptTime", 200, 96, 42, 22);
            this.numSS_cAutoRptTime = Place(this, new NumericUpDown() { Maximum = 59 }, "numSS_cAutoRptTime", 245, 96, 42, 22);
            this.chkBatAlarm = Place(this, new CheckBox() { Text = "Battery alarm (%)" }, "chkBatAlarm", 12, 124, 140, 22);
            this.mskBATAlertPercent = Place(this, new NumericUpDown(), "mskBATAlertPercent", 155, 124, 50, 22);
            this.mskBATAlertPercent.ValueChanged += new System.EventHandler(this.mskBATAlertPercent_ValueChanged);
            this.txtBATAlertMV = Place(this, new TextBox() { ReadOnly = true }, "txtBATAlertMV", 210, 124, 45, 22);
            Place(this, new Label() { Text = "mV" }, "lblBATAlertMV", 258, 127, 30, 20);
            this.chkPWAlarm = Place(this, new CheckBox() { Text = "Power alarm (min)" }, "chkPWAlarm", 12, 152, 140, 22);
            this.numEvent05AlertMin = Place(this, new NumericUpDown() { Maximum = 255 }, "numEvent05AlertMin", 155, 152, 50, 22);
            this.chkAlarmTitle = Place(this, new CheckBox() { Text = "Hide alarm title" }, "chkAlarmTitle", 12, 180, 140, 22);
            this.chkAlarmTitle.CheckedChanged += new System.EventHandler(this.chkAlarmTitle_CheckedChanged);
            this.txtAlarmHeader = Place(this, new TextBox(), "txtAlarmHeader", 155, 180, 130, 22);
            this.chkMachineID = Place(this, new CheckBox() { Text = "Hide machine ID" }, "chkMachineID", 12, 208, 140, 22);
            this.chkMachineID.CheckedChanged += new System.EventHandler(this.chkMachineID_CheckedChanged);
            this.txtMIDHeader = Place(this, new TextBox(), "txtMIDHeader", 155, 208, 130, 22);
            this.chkRptTime = Place(this, new CheckBox() { Text = "Hide report time" }, "chkRptTime", 12, 236, 140, 22);
            this.chkRptTime.CheckedChanged += new System.EventHandler(this.chkRptTime_CheckedChanged);
            this.txtRptDate = Place(this, new TextBox(), "txtRptDate", 155, 236, 130, 22);
            this.chkRptChecksum = Place(this, new CheckBox() { Text = "Hide checksum" }, "chkRptChecksum", 12, 264, 140, 22);
            this.chkRptChecksum.CheckedChanged += new System.EventHandler(this.chkRptChecksum_CheckedChanged);
            this.textBox1 = Place(this, new TextBox(), "textBox1", 155, 264, 130, 22);
            this.chkDatalog_Flag = Place(this, new CheckBox() { Text = "Datalog every (s)" }, "chkDatalog_Flag", 12, 292, 140, 22);
            this.chkDatalog_Flag.CheckedChanged += new System.EventHandler(this.chkDatalog_Flag_CheckedChanged_1);
            this.txtDatalog_Interval = Place(this, new TextBox() { Enabled = false }, "txtDatalog_Interval", 155, 292, 70, 22);
            Place(this, new Label() { Text = "Event DO (s)" }, "lblIsDO", 12, 323, 90, 20);
            this.comb_IsDO = Place(this, new ComboBox(), "comb_IsDO", 105, 320, 110, 22);
            this.comb_IsDO.Items.AddRange(new object[] { "DO_ALL_OFF", "DO0_ON", "DO1_ON", "DO2_ON" });
            this.comb_IsDO.SelectedIndex = 0;
            this.comb_IsDO.SelectedIndexChanged += new System.EventHandler(this.comb_IsDO_SelectedIndexChanged);
            this.nud_DOHoldTm = Place(this, new NumericUpDown() { Maximum = 9999, Enabled = false }, "nud_DOHoldTm", 220, 320, 65, 22);
            this.radioButton1 = Place(this, new RadioButton() { Text = "SMS" }, "radioButton1", 12, 348, 80, 22);
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.CheckBox_SMSDBS = Place(this, new CheckBox() { Text = "SMSDBS" }, "CheckBox_SMSDBS", 105, 348, 100, 22);
            // 
            // grpPhone: event buttons first, then label, number and authorities of each phone
            // 
            this.grpPhone = Place(this, new GroupBox() { Text = "Phones: number, authorities, event messages" }, "grpPhone", 300, 6, 610, 376);
            for (i = 0; i <= 9; i++)
            {
                Place(this.grpPhone, new Button() { Text = "Event", Enabled = false }, "btnEventSet" + i, 525, 20 + 35 * i, 75, 25).Click += new System.EventHandler(this.btnEventSet_Click);
            }
            for (i = 0; i <= 9; i++)
            {
                Place(this.grpPhone, new Label() { Text = "Phone " + i }, "lblPhone" + i, 8, 23 + 35 * i, 60, 20);
                Place(this.grpPhone, new MaskedTextBox(), "txt_cPhoneNum" + i, 70, 20 + 35 * i, 125, 22).Leave += new System.EventHandler(this.txt_cPhoneNum_Leave);
                CheckedListBox chk = Place(this.grpPhone, new CheckedListBox() { MultiColumn = true, ColumnWidth = 80, CheckOnClick = true, IntegralHeight = false }, "chk_" + i, 200, 18 + 35 * i, 322, 33);
                chk.Items.AddRange(new object[] { "Report", "Control", "Alarm", "Event" });
                chk.MouseUp += new MouseEventHandler(this.chk__MouseUp);
            }
            // 
            // grpDIType: label, enable, type, hold, DO enable, DO channel, DO seconds, message
            // 
            this.grpDIType = Place(this, new GroupBox() { Text = "DI: enable, type, hold (s), DO, channel, DO (s), messages" }, "grpDIType", 12, 390, 898, 102);
            for (i = 0; i <= 2; i++)
            {
                row = Place(this.grpDIType, new Panel(), "pnlDI" + i, 6, 18 + 27 * i, 880, 27);
                Place(row, new Label() { Text = "DI" + i }, "lblDI" + i, 0, 4, 40, 20);
                Place(row, new CheckBox() { Text = "On" }, "chkDI" + i, 45, 2, 60, 22).CheckedChanged += new System.EventHandler(this.chkDI_CheckedChanged);
                ComboBox cmb = Place(row, new ComboBox() { Enabled = false }, "cmbDI" + i + "_Type", 110, 1, 100, 22);
                cmb.Items.AddRange(new object[] { "DI-NO", "DI-NC", "COUNTER" });
                cmb.SelectedIndexChanged += new System.EventHandler(this.cmbDI_Type_SelectedIndexChanged);
                Place(row, new MaskedTextBox() { Enabled = false }, "mskTriggerSec" + i, 215, 1, 60, 22).Leave += new System.EventHandler(this.mskTriggerSec_Leave);
                Place(row, new CheckBox() { Text = "DO", Enabled = false }, "chkDI" + i + "_DO", 285, 2, 50, 22).CheckedChanged += new System.EventHandler(this.chkDI_DO_CheckedChanged);
                Place(row, new NumericUpDown() { Maximum = 2, Enabled = false }, "numDI" + i + "_DOChannel", 340, 1, 45, 22);
                Place(row, new MaskedTextBox() { Enabled = false }, "mskDI" + i + "_Sec", 395, 1, 60, 22).Leave += new System.EventHandler(this.mskDI_Sec_Leave);
                Place(row, new Button() { Text = "Messages", Enabled = false }, "btnDI" + i + "ShortMsg", 465, 0, 90, 25).Click += new System.EventHandler(this.btnDIShortMsg_Click);
            }
            // 
            // grpAIType: label, enable, alarm, limit, hold, reset, DO enable, DO channel, DO seconds, message
            // 
            this.grpAIType = Place(this, new GroupBox() { Text = "AI: enable, alarm, limit (V), hold (s), reset (s), DO, channel, DO (s), messages" }, "grpAIType", 12, 497, 898, 129);
            for (i = 0; i <= 3; i++)
            {
                row = Place(this.grpAIType, new Panel(), "pnlAI" + i, 6, 18 + 27 * i, 880, 27);
                Place(row, new Label() { Text = "AI" + i }, "lblAI" + i, 0, 4, 40, 20);
                Place(row, new CheckBox() { Text = "On" }, "chkAI" + i, 45, 2, 60, 22).CheckedChanged += new System.EventHandler(this.chkAI_CheckedChanged);
                Place(row, new ComboBox() { Enabled = false }, "cmbAI" + i + "_Type", 110, 1, 100, 22).Items.AddRange(new object[] { "High Alarm", "Low Alarm" });
                Place(row, new TextBox() { Enabled = false }, "txtAI" + i + "_LimitVal", 215, 1, 60, 22).Leave += new System.EventHandler(this.LimitVal_Leave);
                Place(row, new MaskedTextBox() { Enabled = false }, "mskAI" + i + "_HoldSec", 285, 1, 55, 22);
                Place(row, new MaskedTextBox() { Enabled = false }, "mskAI" + i + "_ResetSec", 345, 1, 55, 22);
                Place(row, new CheckBox() { Text = "DO", Enabled = false }, "chkAI" + i + "_DO", 410, 2, 50, 22).CheckedChanged += new System.EventHandler(this.chkAI_DO_CheckedChanged);
                Place(row, new NumericUpDown() { Maximum = 2, Enabled = false }, "numAI" + i + "_DOChannel", 465, 1, 45, 22);
                Place(row, new MaskedTextBox() { Enabled = false }, "mskAI" + i + "_Sec", 515, 1, 60, 22);
                Place(row, new Button() { Text = "Messages", Enabled = false }, "btnAI" + i + "ShortMsg", 585, 0, 90, 25).Click += new System.EventHandler(this.btnAIShortMsg_Click);
            }
            // 
            // frmParameters
            // 
            this.ClientSize = new System.Drawing.Size(922, 636);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParameters";
            this.Text = "Parameters";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Names a control, sets its bounds and adds it to parent.
        /// </summary>
        private static T Place<T>(Control parent, T ctl, string name, int x, int y, int width, int height) where T : Control
        {
            ctl.Name = name;
            ctl.Location = new Point(x, y);
            ctl.Size = new Size(width, height);
            parent.Controls.Add(ctl);
            return ctl;
        }

        #endregion

        private TextBox txt_cMachineID;
        private TextBox txt_cSIMNumber;
        private CheckBox chkEnbReport;
        private NumericUpDown num_bAutoReportDay;
        private NumericUpDown numHH_cAutoRptTime;
        private NumericUpDown numMM_cAutoRptTime;
        private NumericUpDown numSS_cAutoRptTime;
        private CheckBox chkBatAlarm;
        private NumericUpDown mskBATAlertPercent;
        private TextBox txtBATAlertMV;
        private CheckBox chkPWAlarm;
        private NumericUpDown numEvent05AlertMin;
        private CheckBox chkAlarmTitle;
        private TextBox txtAlarmHeader;
        private CheckBox chkMachineID;
        private TextBox txtMIDHeader;
        private CheckBox chkRptTime;
        private TextBox txtRptDate;
        private CheckBox chkRptChecksum;
        private TextBox textBox1;
        private CheckBox chkDatalog_Flag;
        private TextBox txtDatalog_Interval;
        private ComboBox comb_IsDO;
        private NumericUpDown nud_DOHoldTm;
        private RadioButton radioButton1;
        private CheckBox CheckBox_SMSDBS;
        private GroupBox grpPhone;
        private GroupBox grpDIType;
        private GroupBox grpAIType;
    }
}
