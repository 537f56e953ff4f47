namespace SMS_Utility
{
    partial class frmMain
    {
        private void InitializeComponent()
        {
            this.lblPort = new System.Windows.Forms.Label();
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnIO = new System.Windows.Forms.Button();
            this.btnRecords = new System.Windows.Forms.Button();
            this.btnParameters = new System.Windows.Forms.Button();
            this.btnImportSetting = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblCmdStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspMainProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.ofdImportSetting = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(12, 16);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(40, 20);
            this.lblPort.Text = "Port";
            // 
            // cmbPort
            // 
            this.cmbPort.Location = new System.Drawing.Point(55, 13);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(250, 22);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(315, 11);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(110, 27);
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnIO
            // 
            this.btnIO.Location = new System.Drawing.Point(12, 55);
            this.btnIO.Name = "btnIO";
            this.btnIO.Size = new System.Drawing.Size(100, 32);
            this.btnIO.Text = "I/O Status";
            this.btnIO.Click += new System.EventHandler(this.btnIO_Click);
            // 
            // btnRecords
            // 
            this.btnRecords.Location = new System.Drawing.Point(118, 55);
            this.btnRecords.Name = "btnRecords";
            this.btnRecords.Size = new System.Drawing.Size(100, 32);
            this.btnRecords.Text = "Records";
            this.btnRecords.Click += new System.EventHandler(this.btnRecords_Click);
            // 
            // btnParameters
            // 
            this.btnParameters.Location = new System.Drawing.Point(224, 55);
            this.btnParameters.Name = "btnParameters";
            this.btnParameters.Size = new System.Drawing.Size(100, 32);
            this.btnParameters.Text = "Parameters";
            this.btnParameters.Click += new System.EventHandler(this.btnParameters_Click);
            // 
            // btnImportSetting
            // 
            this.btnImportSetting.Location = new System.Drawing.Point(330, 55);
            this.btnImportSetting.Name = "btnImportSetting";
            this.btnImportSetting.Size = new System.Drawing.Size(120, 32);
            this.btnImportSetting.Text = "Import Setting";
            this.btnImportSetting.Click += new System.EventHandler(this.btnImportSetting_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCmdStatus,
            this.tspMainProgress});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // lblCmdStatus
            // 
            this.lblCmdStatus.Name = "lblCmdStatus";
            this.lblCmdStatus.Spring = true;
            this.lblCmdStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tspMainProgress
            // 
            this.tspMainProgress.Name = "tspMainProgress";
            this.tspMainProgress.Size = new System.Drawing.Size(120, 16);
            this.tspMainProgress.Visible = false;
            // 
            // ofdImportSetting
            // 
            this.ofdImportSetting.Title = "Import Setting";
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(464, 125);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.cmbPort);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.btnIO);
            this.Controls.Add(this.btnRecords);
            this.Controls.Add(this.btnParameters);
            this.Controls.Add(this.btnImportSetting);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "SMS Utility";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox cmbPort;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnIO;
        private System.Windows.Forms.Button btnRecords;
        private System.Windows.Forms.Button btnParameters;
        private System.Windows.Forms.Button btnImportSetting;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblCmdStatus;
        public System.Windows.Forms.ToolStripProgressBar tspMainProgress;
        private System.Windows.Forms.OpenFileDialog ofdImportSetting;
    }
}
