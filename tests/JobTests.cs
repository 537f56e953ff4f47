/*
 * One test for each job of the program, driven through the main window and its forms.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SMS_Utility.Tests
{
    static partial class Tests
    {
        static void TestConnectReportsFailureThenOpensPort()
        {
            StopDevice();
            Connect(port);
            Check(!frmMain.serialPort1.IsOpen, "no port open on a name that does not exist");
            // Only the prefix is checked, because the text after the colon is the exception
            // message from SerialPort.
            Check(Field<ToolStripStatusLabel>(main, "lblCmdStatus").Text.StartsWith("Cannot open " + port + ": "), "the failure in the status");
            Equal(Color.Red, Field<ToolStripStatusLabel>(main, "lblCmdStatus").ForeColor, "failure colour");
            // Device waits up to 100 × 50 ms = 5 s for the port file, connects, and checks the
            // "Connected to" status itself.
            Device();
            Check(frmMain.serialPort1.IsOpen, "the port open");
        }

        /// <summary>
        /// Device() gets no extra lines, so every expected reading here depends on
        /// tests/device.state alone.
        /// </summary>
        static void TestIOScreenReadsInputsAndOutputs()
        {
            Device();
            // Open returns the newest frmDI, the one just shown; the status check below shows that
            // opening the form already read the digital inputs and outputs.
            frmDI f = Open<frmDI>("btnIO");
            string[] ai = { "1.25", "0.00", "4.50", "10.00", "-2.50", "0.75", "19.99", "3.30" };
            for (int i = 0; i < 8; i++)
            {
                Equal(ai[i], Find<Label>(f, "AI" + i + "Val").Text, "AI" + i);
            }
            Equal("1.500000", Find<Label>(f, "AIGain1").Text, "gain");
            Equal("-0.250000", Find<Label>(f, "AIOffset1").Text, "offset");
            // Traced with "101001": DI01, DI03 and DO2 are red, and DI02, DO0 and DO1 are silver.
            Lamps(f, new[] { "lblDI01", "lblDI02", "lblDI03", "lblDO0", "lblDO1", "lblDO2" }, "101001");
            Status(1, "Digital inputs and outputs read");
            // button1 re-reads only the analog inputs and btnReadDI only the digital ones, and
            // each click leaves its own status text.
            Click(f, "button1");
            Status(1, "Analog inputs read");
            Click(f, "btnReadDI");
            Status(1, "Digital inputs and outputs read");
        }

        static void TestDOButtonSwitchesOutputOnDevice()
        {
            Device();
            frmDI f = Open<frmDI>("btnIO");
            Click(f, "btnDO1_ON");
            Status(1, "Output switched");
            // The lamp turns red straight after the ON command, before any re-read; the re-read
            // below then confirms the device's state.
            Equal(Color.Red, Find<Label>(f, "lblDO1").BackColor, "DO1 after ON");
            Click(f, "btnReadDI");
            Lamps(f, new[] { "lblDO0", "lblDO1", "lblDO2" }, "011");
            // Switching DO2 off and re-reading turns "011" into "010", so the OFF command reached
            // the device.
            Click(f, "btnDO2_OFF");
            Click(f, "btnReadDI");
            Lamps(f, new[] { "lblDO0", "lblDO1", "lblDO2" }, "010");
        }

        static void TestReportRecordsReadSavedAndDeleted()
        {
            Device();
            frmRecords f = Open<frmRecords>("btnRecords");
            // Single asserts that reading opens exactly one dialog, which Answer accepts.
            Equal("Report records read", Answer(() => Click(f, "btnRptRD_Read")).Single(), "message");
            ListView list = Find<ListView>(f, "lsvRptRD");
            Equal("1", Find<Label>(f, "lblRptTotalNum").Text, "total");
            // The row has 20 fields in CSV header order: No, date, number, 3 DI, 8 AI, 3 CI and 3
            // DO.
            string row = "1,2026/12/17 08:30:00,0912345678,1,0,1,1.25,0.00,4.50,10.00,-2.50,0.75,19.99,3.30,12,0,345,0,0,1";
            Equal(row, string.Join(",", list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)), "row");
            string[] csv = SaveCsv(f, "btnRptRD_Save");
            Equal("No,Report Date,Number,DI0,DI1,DI2,AI0,AI1,AI2,AI3,AI4,AI5,AI6,AI7,CI0,CI1,CI2,DO0,DO1,DO2", csv[0], "CSV header");
            Equal(row, csv[1], "CSV row");
            Equal(2, csv.Length, "CSV lines");
            // Last is used because the click may open more than one dialog; each one is accepted,
            // and only the final message is checked.
            Equal("All report records deleted", Answer(() => Click(f, "btnRptRD_DeleteAll")).Last(), "message");
            Equal(0, list.Items.Count, "rows after delete");
            // Reading again shows that the device's records are gone, not just the list's rows.
            Answer(() => Click(f, "btnRptRD_Read"));
            Equal(0, list.Items.Count, "rows read after delete");
            Equal("0", Find<Label>(f, "lblRptTotalNum").Text, "total after delete");
        }

        static void TestSMSRecordsReadSavedAndDeleted()
        {
            // The LOG line is appended to the state file and adds a third record; its
            // '>'-separated fields give the type, direction, number and date seen in row 3.
            Device("LOG=00540061006E006B0020006C006F0077002C000A0063006800650063006B002000700075006D0070>UCS2>SEND>0911000222>2026/12/17 09:10:00");
            frmRecords f = Open<frmRecords>("btnRecords");
            // DoEvents lets the tab change take effect before the SMS buttons are clicked.
            Find<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Application.DoEvents();
            Equal("SMS records read", Answer(() => Click(f, "btnEvtRD_Read")).Single(), "message");
            Equal("3", Find<Label>(f, "lblEvtTotalNum").Text, "total");
            string[] rows = {
                "1,2026/12/17 09:00:00,7-Bit (Send to),0912345678,Pump failure",
                "2,2026/12/17 09:05:00,UCS2 (Receive from),0987654321,Grüße",
                "3,2026/12/17 09:10:00,UCS2 (Send to),0911000222,\"Tank low,\ncheck pump\"" };
            string[] csv = SaveCsv(f, "btnEvtRD_Save");
            Equal("No,Report Date,Command Type,Number,Event Message", csv[0], "CSV header");
            // Row 3's message holds a comma and a newline, so the CSV quotes it and ReadAllLines
            // splits it over two lines; joining both sides with "\n" compares whole records.
            Equal(string.Join("\n", rows), string.Join("\n", csv.Skip(1)), "CSV rows");
            Equal("All SMS records deleted", Answer(() => Click(f, "btnEvtRD_DeleteAll")).Last(), "message");
            Answer(() => Click(f, "btnEvtRD_Read"));
            Equal(0, Find<ListView>(f, "listView1").Items.Count, "SMS rows read after delete");
            Find<TabControl>(f, "tabControl1").SelectedIndex = 0;
            Application.DoEvents();
            // The test expects deleting all SMS records to leave no report records on the device
            // either.
            Answer(() => Click(f, "btnRptRD_Read"));
            Equal(0, Find<ListView>(f, "lsvRptRD").Items.Count, "report rows read after delete");
        }

        static void TestImportSettingShowsEachValue()
        {
            // Because the file name is set beforehand, the open dialog that Answer accepts returns
            // this file.
            Field<OpenFileDialog>(main, "ofdImportSetting").FileName = Path.GetFullPath("tests/settings.txt");
            Answer(() => Click(main, "btnImportSetting"));
            frmParameters f = Application.OpenForms.OfType<frmParameters>().Last();
            Equal("PUMP-7", Find<TextBox>(f, "txt_cMachineID").Text, "machine ID");
            Equal("0911222333", Find<TextBox>(f, "txt_cSIMNumber").Text, "SIM number");
            Equal("0912345678", Find<MaskedTextBox>(f, "txt_cPhoneNum0").Text, "phone 0");
            Equal("0987654321", Find<MaskedTextBox>(f, "txt_cPhoneNum1").Text, "phone 1");
            Equal("0,1,2,3", string.Join(",", Find<CheckedListBox>(f, "chk_0").CheckedIndices.Cast<int>()), "phone 0 authorities");
            Equal("0,1", string.Join(",", Find<CheckedListBox>(f, "chk_1").CheckedIndices.Cast<int>()), "phone 1 authorities");
            // Phone 0 has the fourth authority (Event) checked and phone 1 does not, and only
            // phone 0's event button is expected to be enabled.
            Check(Find<Button>(f, "btnEventSet0").Enabled && !Find<Button>(f, "btnEventSet1").Enabled, "the event button only for phone 0");
            Equal("3", Find<NumericUpDown>(f, "num_bAutoReportDay").Text, "report day");
            Equal("7:15:30", Find<NumericUpDown>(f, "numHH_cAutoRptTime").Value + ":" + Find<NumericUpDown>(f, "numMM_cAutoRptTime").Value + ":" + Find<NumericUpDown>(f, "numSS_cAutoRptTime").Value, "report time");
            Equal(50m, Find<NumericUpDown>(f, "mskBATAlertPercent").Value, "battery percent");
            // The mV box is read-only and is filled when the percent changes, so this checks that
            // the import triggers the derived value.
            Equal("3850", Find<TextBox>(f, "txtBATAlertMV").Text, "battery mV");
            Equal(12m, Find<NumericUpDown>(f, "numEvent05AlertMin").Value, "alert minutes");
            // Traced: report, battery, power, alarm title and report time are checked; machine ID
            // and checksum are not.
            Equal("TTTTFTF", string.Concat(new[] { "chkEnbReport", "chkBatAlarm", "chkPWAlarm", "chkAlarmTitle", "chkMachineID", "chkRptTime", "chkRptChecksum" }
                .Select(n => Find<CheckBox>(f, n).Checked ? "T" : "F")), "check boxes");
            Control di = Find<Control>(f, "pnlDI0");
            // Indexes follow the designer's order: 1 enable, 2 type, 3 hold, 4 DO enable, 5 DO
            // channel, 6 DO seconds.
            Equal("True,DI-NO,5,True,2,30", string.Join(",", ((CheckBox)di.Controls[1]).Checked, di.Controls[2].Text, di.Controls[3].Text,
                ((CheckBox)di.Controls[4]).Checked, ((NumericUpDown)di.Controls[5]).Value, di.Controls[6].Text), "DI0 row");
            Control ai = Find<Control>(f, "pnlAI1");
            // AI indexes: 1 enable, 2 alarm, 3 limit, 4 hold, 5 reset, 6 DO enable, 7 channel, 8
            // DO seconds.
            Equal("True,High Alarm,10.00,5,3,True,1,10", string.Join(",", ((CheckBox)ai.Controls[1]).Checked, ai.Controls[2].Text, ai.Controls[3].Text,
                ai.Controls[4].Text, ai.Controls[5].Text, ((CheckBox)ai.Controls[6]).Checked, ((NumericUpDown)ai.Controls[7]).Value, ai.Controls[8].Text), "AI1 row");
            Check(Find<CheckBox>(f, "chkDatalog_Flag").Checked, "datalog on");
            Equal("900", Find<TextBox>(f, "txtDatalog_Interval").Text, "datalog interval");
            // The event button opens one message box that lists each @EVTU message's length.
            string lengths = Answer(() => Click(f, "btnEventSet0")).Single();
            Check(lengths.Contains("@EVTU0: 12\r\n@EVTU1: 10\r\n@EVTU2: 0"), "event message lengths in <" + lengths + ">");
        }

        static void Lamps(Form f, string[] names, string reds)
        {
            // Any colour other than red or silver maps to "?", so an unexpected lamp colour shows
            // up in the failure text.
            Equal(reds, string.Concat(names.Select(n => Find<Label>(f, n).BackColor).Select(c => c == Color.Red ? "1" : c == Color.Silver ? "0" : "?")), "lamps");
        }

        /// <summary>
        /// Saves a records list through its Save button and the save dialog, and returns the file's lines.
        /// </summary>
        static string[] SaveCsv(Form f, string button)
        {
            // The CSV goes into the run's work directory, which Main deletes at the end.
            string path = Path.Combine(work, button + ".csv");
            Field<SaveFileDialog>(f, "svfExportSetting").FileName = path;
            Equal("CSV file saved", Answer(() => Click(f, button)).Last(), "message");
            // The file is read as UTF-16 little-endian, which keeps characters such as "ü" and "ß"
            // intact for comparison.
            return File.ReadAllLines(path, System.Text.Encoding.Unicode);
        }
    }
}
