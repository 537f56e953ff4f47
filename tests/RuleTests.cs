/*
 * The forms' failure paths and the parameters form's handler rules.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SMS_Utility.Tests
{
    static partial class Tests
    {
        static void TestIOScreenFailuresGreyTheLamps()
        {
            Device();
            frmDI f = Open<frmDI>("btnIO");
            string[] lamps = { "lblDI01", "lblDI02", "lblDI03", "lblDO0", "lblDO1", "lblDO2" };
            Lamps(f, lamps, "101001");
            Device("IOSTA=NO");
            Click(f, "btnReadDI");
            Lamps(f, lamps, "000000");
            Status(0, "Reading the digital inputs and outputs failed");
            Click(f, "button1");
            Equal("0,0,0", string.Join(",", Find<Label>(f, "AI0Val").Text, Find<Label>(f, "AIGain1").Text, Find<Label>(f, "AIOffset1").Text), "AI0, gain and offset");
            Status(0, "Reading the analog inputs failed");
            Click(f, "btnDO0_ON");
            Status(0, "Switching the output failed");
            Lamps(f, new[] { "lblDO0", "lblDO1", "lblDO2" }, "000");
        }

        static void TestRecordsWithoutSDCardClose()
        {
            Device("SDEXIST=OK;0");
            frmRecords f = Open<frmRecords>("btnRecords");
            Equal("No SD Card", Answer(() => Click(f, "btnRptRD_Read")).Single(), "message");
            Check(f.IsDisposed, "the records form closed");
        }

        static void TestParameterHandlers()
        {
            frmParameters f = Open<frmParameters>("btnParameters");
            Control di = Find<Control>(f, "pnlDI1");
            ((CheckBox)di.Controls[1]).Checked = true;
            Equal("DI-NO,0", di.Controls[2].Text + "," + di.Controls[3].Text, "DI1 type and hold when ticked");
            Check(di.Controls[2].Enabled, "DI1 type enabled");
            ((CheckBox)di.Controls[4]).Checked = true;
            ((NumericUpDown)di.Controls[5]).Value = 2;
            di.Controls[6].Text = "9";
            ((CheckBox)di.Controls[1]).Checked = false;
            Check(Enumerable.Range(2, 6).All(k => !di.Controls[k].Enabled), "DI1 row disabled");
            Equal(",0,False,0,0", string.Join(",", di.Controls[2].Text, di.Controls[3].Text, ((CheckBox)di.Controls[4]).Checked,
                ((NumericUpDown)di.Controls[5]).Value, di.Controls[6].Text), "DI1 row zeroed");

            Control ai = Find<Control>(f, "pnlAI2");
            ((CheckBox)ai.Controls[1]).Checked = true;
            Check(Enumerable.Range(0, 7).All(k => ai.Controls[k].Enabled) && ai.Controls[9].Enabled, "AI2 row enabled");
            Equal("High Alarm,0", ai.Controls[2].Text + "," + ai.Controls[3].Text, "AI2 alarm and limit when ticked");
            ai.Controls[4].Text = "5";
            ((CheckBox)ai.Controls[6]).Checked = true;
            ((NumericUpDown)ai.Controls[7]).Value = 1;
            ((CheckBox)ai.Controls[1]).Checked = false;
            Check(Enumerable.Range(2, 8).All(k => !ai.Controls[k].Enabled), "AI2 row disabled");
            Equal(",0,0,0,False,0,0", string.Join(",", ai.Controls[2].Text, ai.Controls[3].Text, ai.Controls[4].Text, ai.Controls[5].Text,
                ((CheckBox)ai.Controls[6]).Checked, ((NumericUpDown)ai.Controls[7]).Value, ai.Controls[8].Text), "AI2 row zeroed");

            Find<NumericUpDown>(f, "mskBATAlertPercent").Value = 40;
            Equal("3780", Find<TextBox>(f, "txtBATAlertMV").Text, "battery mV at 40 %");

            MaskedTextBox phone = Find<MaskedTextBox>(f, "txt_cPhoneNum3");
            CheckedListBox authorities = Find<CheckedListBox>(f, "chk_3");
            phone.Text = "0912000111";
            for (int k = 0; k < 4; k++)
            {
                authorities.SetItemChecked(k, true);
            }
            phone.Text = "";
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(phone, new object[] { EventArgs.Empty });
            Equal("3", string.Join(",", authorities.CheckedIndices.Cast<int>()), "authorities left after the number is cleared");
        }
    }
}
