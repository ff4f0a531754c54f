using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Velderia.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Velderia.Tests
{
    /// <summary>
    /// Test helper: the stand-in unit on a socat pseudo-terminal pair (default /dev/ttyUSB0), the
    /// Mono stand-ins, and the message pump. Message boxes are closed as they open and their
    /// texts kept in Messages. Dispose stops the unit and socat and closes the forms.
    /// </summary>
    public sealed class ClsHarness : IDisposable
    {
        public static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Button texts to press, in order, on the next modal dialogs showing such a button
        /// (message box, FrmExitBox, FrmAbout...); their texts go to Messages too.
        /// </summary>
        public static readonly Queue<string> Answers = new Queue<string>();
        static readonly string dir = AppDomain.CurrentDomain.BaseDirectory;
        readonly List<Process> procs = new List<Process>();
        readonly System.Windows.Forms.Timer boxes = new System.Windows.Forms.Timer { Interval = 50 };

        public ClsHarness(string fw) : this("/dev/ttyUSB0", fw)
        {
        }

        public ClsHarness(string link, string fw, params string[] unitArgs)
        {
            Messages.Clear();
            Answers.Clear();
            ClsMono.Start();
            boxes.Tick += (s, e) => MsCloseBoxes();
            boxes.Start();
            Velderia.Properties.Settings.Default.ComPort = link;
            if (fw != null)
                StartUnit(link, fw, unitArgs);
        }

        /// <summary>
        /// A socat pair whose near end is link; the unit for fw plays the far end (none when fw
        /// is null, so nothing answers on link).
        /// </summary>
        public void StartUnit(string link, string fw, params string[] unitArgs)
        {
            string far = "/tmp/velderia-test" + Path.GetFileName(link);
            File.Delete(far);
            procs.Add(Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + link + " pty,raw,echo=0,link=" + far) { UseShellExecute = false }));
            for (int i = 0; i < 50 && !File.Exists(far); i++)
                Thread.Sleep(100);
            if (fw != null)
                procs.Add(Process.Start(new ProcessStartInfo("mono",
                    "\"" + Path.Combine(dir, "VelderiaStubs.exe") + "\" unit " + fw + " " + far + " " + string.Join(" ", unitArgs)) { UseShellExecute = false }));
            Thread.Sleep(500);
        }

        /// <summary>
        /// Starts the program as Program.Main does and pumps until a form of type T is open.
        /// </summary>
        public static T Open<T>(int ms = 15000) where T : Form
        {
            new FmStart().Show();
            Assert.True(Until(() => Find<T>() != null, ms), "no " + typeof(T).Name + "; messages: " + string.Join(" | ", Messages));
            return Find<T>();
        }

        public static T Find<T>() where T : Form
        {
            foreach (Form f in Application.OpenForms)
                if (f is T)
                    return (T)f;
            return null;
        }

        /// <summary>
        /// Opens the program (main window shown) and waits for the first reading in Cur1.
        /// </summary>
        public static T MfMain<T>() where T : Form
        {
            Velderia.Properties.Settings.Default.StartOpen = true;
            T m = Open<T>();
            Assert.True(Until(() => MfText(m, "Cur1") != "", 10000), "no reading");
            return m;
        }

        /// <summary>
        /// Opens the settings dialog with the main window's Settings button and waits until it is
        /// connected (Apply enabled).
        /// </summary>
        public static T MfCfg<T>(Form m) where T : Form
        {
            MsClick(m, "BtnSetup_Click");
            T c = Find<T>();
            Assert.True(c != null, string.Join(" | ", Messages));
            Assert.True(Until(() => Get<Button>(c, "BtnApply").Enabled, 5000));
            return c;
        }

        public static string MfText(object f, string name)
        {
            return Get<Control>(f, name).Text;
        }

        public static System.Drawing.Color MfColor(object f, string name)
        {
            return Get<Control>(f, name).ForeColor;
        }

        public static void MsClick(object f, string handler)
        {
            Call(f, handler, null, EventArgs.Empty);
        }

        public static NumericUpDown MfNum(object c, string name)
        {
            return Get<NumericUpDown>(c, name);
        }

        /// <summary>
        /// A new empty folder under the temp folder.
        /// </summary>
        public static string MfTempDir()
        {
            string d = Path.Combine(Path.GetTempPath(), "velderia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        /// <summary>
        /// Runs body with a new empty folder; the log settings are put back and the folder removed
        /// afterwards.
        /// </summary>
        public static void MsInLogDir(Action<string> body)
        {
            Velderia.Properties.Settings s = Velderia.Properties.Settings.Default;
            string dir = MfTempDir(), path = s.LogPath, name = s.LogName;
            bool logs = s.Logs;
            int sec = s.LogSec;
            try
            {
                body(dir);
            }
            finally
            {
                s.LogPath = path; s.LogName = name; s.Logs = logs; s.LogSec = sec;
                s.Save();
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Log settings of a settings dialog: folder, name prefix, a 1 s interval and logging on,
        /// saved with its save handler, reach the running log.
        /// </summary>
        public static void MsLogSave(Form c, string dir, string name, string save)
        {
            Get<TextBox>(c, "TxBoxFolder").Text = dir;
            Get<TextBox>(c, "TxBoxName").Text = name;
            MfNum(c, "NBxLogs").Value = 1;
            Get<CheckBox>(c, "chkLogs").Checked = true;
            MsClick(c, save);
            Assert.Equal("The log settings have been updated.", Messages[Messages.Count - 1]);
            string csv = Path.Combine(dir, name + DateTime.Now.ToString("yyMMdd") + ".csv");
            Assert.True(Until(() => File.Exists(csv) && File.ReadAllLines(csv).Length >= 3, 8000), csv);
        }

        /// <summary>
        /// Connect/Disconnect of a settings dialog: Disconnect asks through the exit box and the
        /// link stays down; with no port listed Connect shows the "Ports" box; with the port it
        /// connects, the message line clears and Cur1 shows cur1 again; closing the dialog gives the Settings button back.
        /// </summary>
        public static void MsDisconnectAndConnect<TMain, TCfg>(string fw, string cur1) where TMain : Form where TCfg : Form
        {
            using (new ClsHarness(fw))
            {
                TMain m = MfMain<TMain>();
                TCfg c = MfCfg<TCfg>(m);
                Assert.False(Get<Button>(m, "BtnSetup").Enabled);

                Answers.Enqueue("Yes");
                MsClick(c, "BtnClose_Click");
                Assert.Equal("Disconnect from the unit?", Messages[0]);
                Assert.True(Until(() => !ClsSerial.ActConn && !Get<Button>(c, "BtnApply").Enabled, 5000));
                Until(() => false, 3000);
                Assert.Equal("Connection failed!", MfText(m, "labMessage"));
                Assert.False(ClsSerial.ActConn);

                ComboBox ports = Get<ComboBox>(c, "CboBx1");
                ports.Items.Clear();
                ports.Text = "";
                Answers.Enqueue("OK");
                MsClick(c, "BtnOpen_Click");
                Assert.Equal("No serial port is available.", Messages[1]);

                ports.Text = "/dev/ttyUSB0";
                MsClick(c, "BtnOpen_Click");
                Assert.True(Until(() => ClsSerial.ActConn && Get<Button>(c, "BtnApply").Enabled && MfText(m, "labMessage") == "" && MfText(m, "Cur1") == cur1, 5000), MfText(m, "Cur1"));
                MsClick(c, "BtnEnd_Click");
                Assert.True(Get<Button>(m, "BtnSetup").Enabled);
            }
        }

        /// <summary>
        /// Unit switch of a settings dialog whose unit reports a 20 LPM relay flow: it is 5.3 GPM
        /// in Fahrenheit and 20 LPM again in Celsius, with no error box.
        /// </summary>
        public static void MsFlowRoundTrip(Form c)
        {
            Get<ComboBox>(c, "CbBxUnit").SelectedIndex = 1;
            Assert.Equal(5.3m, MfNum(c, "NrUpDnR6").Value);
            Get<ComboBox>(c, "CbBxUnit").SelectedIndex = 0;
            Assert.Equal(20m, MfNum(c, "NrUpDnR6").Value);
            Assert.Empty(Messages);
        }

        /// <summary>
        /// Pumps messages until cond holds or ms pass.
        /// </summary>
        public static bool Until(Func<bool> cond, int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!cond())
            {
                if (DateTime.Now > end)
                    return false;
                ClsSys.CDelay(50);
            }
            return true;
        }

        /// <summary>
        /// Calls a form's private method (an event handler or a Ms*/Mf* helper).
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(target, args);
        }

        /// <summary>
        /// A form's private field, e.g. a label.
        /// </summary>
        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .GetValue(target);
        }

        /// <summary>
        /// Stops the unit (SIGSTOP) or lets it answer again (SIGCONT).
        /// </summary>
        public void Pause(bool stop)
        {
            Process.Start("kill", (stop ? "-STOP " : "-CONT ") + procs[procs.Count - 1].Id).WaitForExit();
        }

        static void MsCloseBoxes()
        {
            foreach (Form f in new List<Form>(MfForms()))
            {
                Button b = Answers.Count > 0 && f.Modal ? MfButton(f, Answers.Peek()) : null;
                if (b == null && f.GetType().Name != "MessageBoxForm")
                    continue;
                FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Label l = fi == null ? MfControl<Label>(f, null) : null;
                Messages.Add(fi != null ? (string)fi.GetValue(f) : l != null ? l.Text : f.Text);
                if (b == null)
                    f.Close();
                else
                {
                    Answers.Dequeue();
                    b.PerformClick();
                }
            }
        }

        static Button MfButton(Control c, string text)
        {
            return MfControl<Button>(c, x => x.Text.Replace("&", "") == text);
        }

        static T MfControl<T>(Control c, Func<T, bool> match) where T : Control
        {
            foreach (Control x in c.Controls)
            {
                T t = x as T;
                if (t == null || (match != null && !match(t)))
                    t = MfControl(x, match);
                if (t != null)
                    return t;
            }
            return null;
        }

        static IEnumerable<Form> MfForms()
        {
            foreach (Form f in Application.OpenForms)
                yield return f;
        }

        public void Dispose()
        {
            boxes.Stop();
            foreach (Form f in new List<Form>(MfForms()))
                f.Dispose();
            foreach (Process p in procs)
            {
                try { Process.Start("kill", "-CONT " + p.Id).WaitForExit(); Process.Start("kill", p.Id.ToString()).WaitForExit(); p.WaitForExit(); } catch { }
            }
            ClsSerial.ActConn = false;
        }
    }
}
