/*
 * Runs every static method named Test* against the device stand-in in stubs/, through the program's
 * own main window, and ends with the line "N passed, N failed". Run from the project's root under a
 * display, with stubs/ptyioctl.so preloaded (make test).
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace SMS_Utility.Tests
{
    static partial class Tests
    {
        static frmMain main;
        static Process device;
        static StringBuilder deviceLog = new StringBuilder();
        static string work = Path.Combine(Path.GetTempPath(), "sms-tests-" + Process.GetCurrentProcess().Id);
        static string port = Path.Combine(work, "port");

        [STAThread]
        static int Main()
        {
            int passed = 0, failed = 0;
            Directory.CreateDirectory(work);
            main = new frmMain();
            main.Show();
            Application.DoEvents();
            foreach (MethodInfo test in typeof(Tests).GetMethods(BindingFlags.Static | BindingFlags.NonPublic).Where(m => m.Name.StartsWith("Test")))
            {
                deviceLog.Clear();
                try
                {
                    test.Invoke(null, null);
                    passed++;
                    Console.WriteLine("ok   " + test.Name);
                }
                catch (TargetInvocationException e)
                {
                    failed++;
                    Console.WriteLine("FAIL " + test.Name + ": " + e.InnerException);
                    Console.WriteLine("device exchanges:\n" + deviceLog);
                }
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
                {
                    f.Close();
                }
                Application.DoEvents();
            }
            StopDevice();
            Directory.Delete(work, true);
            // Mono's X11 driver fails when it finalizes a form's buffers after the display is gone.
            main.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Console.WriteLine("{0} passed, {1} failed", passed, failed);
            return failed == 0 ? 0 : 1;
        }

        /// <summary>
        /// Starts the stand-in on tests/device.state, with lines that override or add to it, and
        /// connects the main window to it.
        /// </summary>
        static void Device(params string[] lines)
        {
            StopDevice();
            string state = Path.Combine(work, "state");
            File.WriteAllLines(state, File.ReadAllLines("tests/device.state").Concat(lines));
            ProcessStartInfo psi = new ProcessStartInfo("python3", "stubs/device.py " + port + " " + state);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            device = Process.Start(psi);
            device.OutputDataReceived += (s, e) => { lock (deviceLog) deviceLog.AppendLine(e.Data); };
            device.BeginOutputReadLine();
            for (int i = 0; i < 100 && !File.Exists(port); i++)
            {
                System.Threading.Thread.Sleep(50);
            }
            Connect(port);
            Status(1, "Connected to " + port);
        }

        static void StopDevice()
        {
            if (device != null && !device.HasExited)
            {
                device.Kill();
                device.WaitForExit();
            }
            File.Delete(port);
        }

        static void Connect(string name)
        {
            Find<ComboBox>(main, "cmbPort").Text = name;
            Click(main, "btnConnect");
        }

        /// <summary>
        /// Checks the main window's status label: iStatus 1 for success, 0 for failure.
        /// </summary>
        static void Status(int iStatus, string text)
        {
            ToolStripStatusLabel lbl = Field<ToolStripStatusLabel>(main, "lblCmdStatus");
            Equal(text, lbl.Text, "status");
            Equal(iStatus == 1 ? System.Drawing.Color.DarkGreen : System.Drawing.Color.Red, lbl.ForeColor, "status colour");
        }

        static T Find<T>(Control root, string name) where T : Control
        {
            Control[] found = root.Controls.Find(name, true);
            Check(found.Length == 1, "one control named " + name);
            return (T)found[0];
        }

        static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }

        static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a main window button that shows a form, and returns that form.
        /// </summary>
        static T Open<T>(string button) where T : Form
        {
            Click(main, button);
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Runs act while every dialog it opens is answered with its accept button (OK, Save), and
        /// returns the dialogs' texts: a message box's message (Mono's MessageBoxForm keeps it in
        /// msgbox_text), another dialog's title.
        /// </summary>
        static List<string> Answer(Action act)
        {
            List<string> seen = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.AcceptButton != null).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    seen.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.AcceptButton.PerformClick();
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        static void Check(bool condition, string what)
        {
            if (!condition)
            {
                throw new Exception("expected " + what);
            }
        }

        static void Equal(object expected, object actual, string what)
        {
            if (!Equals(expected, actual))
            {
                throw new Exception(what + ": expected <" + expected + "> but was <" + actual + ">");
            }
        }
    }
}
