/*
 * The main window: opens the serial port to the device and starts the I/O, records and parameters
 * forms. Its status label and progress bar report each device exchange of those forms.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace SMS_Utility
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The one port to the device; every CLSGetting and CLSSetting call goes through it.
        /// </summary>
        public static SerialPort serialPort1 = new SerialPort() { BaudRate = 115200, ReadTimeout = 2000 };
        /// <summary>
        /// Event messages @EVTU0 to @EVTU16.
        /// </summary>
        public static EventMessage[] EvtMsg = new EventMessage[17];
        public static SysInfo M_SysInfo = new SysInfo();

        public string strLanguage = Properties.Settings.Default.DefaultLang;

        public frmMain()
        {
            InitializeComponent();
            cmbPort.Items.AddRange(SerialPort.GetPortNames());
        }

        /// <summary>
        /// Shows a device exchange's result: iStatus 1 for success, 0 for failure.
        /// </summary>
        public void setlblCmdStatus(int iStatus, string strStatus)
        {
            lblCmdStatus.ForeColor = (iStatus == 1) ? System.Drawing.Color.DarkGreen : System.Drawing.Color.Red;
            lblCmdStatus.Text = strStatus;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
                serialPort1.PortName = cmbPort.Text;
                serialPort1.Open();
                setlblCmdStatus(1, "Connected to " + cmbPort.Text);
            }
            catch (Exception ex)
            {
                setlblCmdStatus(0, "Cannot open " + cmbPort.Text + ": " + ex.Message);
            }
        }

        private void btnIO_Click(object sender, EventArgs e)
        {
            new frmDI(this).Show();
        }

        private void btnRecords_Click(object sender, EventArgs e)
        {
            new frmRecords(this).Show();
        }

        private void btnParameters_Click(object sender, EventArgs e)
        {
            ShowParameters(new frmParameters(this));
        }

        /// <summary>
        /// Reads a settings file, one command a line, into M_SysInfo and shows it.
        /// </summary>
        private void btnImportSetting_Click(object sender, EventArgs e)
        {
            if (ofdImportSetting.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            frmParameters frm = new frmParameters(this);
            foreach (string strLine in File.ReadAllLines(ofdImportSetting.FileName))
            {
                frm.Encode_Command(strLine);
            }
            ShowParameters(frm);
        }

        private void ShowParameters(frmParameters frm)
        {
            frm.RamtoHMI();
            frm.Show();
        }
    }
}
