using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LineData;

namespace LineMaster.Tests
{
    /// <summary>
    /// An X display (Xvfb when none is set) and a fresh database in a temporary folder, for one test class.
    /// </summary>
    public class Ui : IDisposable
    {
        private readonly Process mXvfb;
        private readonly string mDir = Path.Combine(Path.GetTempPath(), "linemaster-" + Guid.NewGuid().ToString("N"));

        public Ui()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
            {
                int n = 50 + new Random().Next(400);
                mXvfb = Process.Start(new ProcessStartInfo("Xvfb", ":" + n + " -nolisten tcp -screen 0 1280x1024x24") { UseShellExecute = false });
                var end = DateTime.Now.AddSeconds(10);
                while (!File.Exists("/tmp/.X11-unix/X" + n) && DateTime.Now < end) Thread.Sleep(50);
                Environment.SetEnvironmentVariable("DISPLAY", ":" + n);
            }
            Directory.CreateDirectory(mDir);
            DataManager.Filename = Path.Combine(mDir, "ferment3.db");
            DataManager.ConnectString = "Data Source = " + DataManager.Filename + "; Version=3;";
            DataManager.InitDatabase();
        }

        /// <summary>Runs the steps on their own UI thread; fails if they take longer than 30 s.</summary>
        public static void Run(Action steps)
        {
            Exception error = null;
            var t = new Thread(() => { try { steps(); } catch (Exception e) { error = e; } });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            if (!t.Join(30000)) throw new TimeoutException("UI steps did not finish");
            if (error != null) throw new Exception("UI steps failed", error);
        }

        /// <summary>Shows the form modally, runs the steps once it is up, then closes it.</summary>
        public static void Show(Form form, Action steps)
        {
            form.Shown += (s, e) => { try { steps(); } finally { form.Close(); } };
            form.ShowDialog();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>A click as the user makes it: the control's own Click handlers run.</summary>
        public static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Clicks a control that opens the NumKey pad, and types the keys then 确定 on the pad.</summary>
        public static void Keypad(Control opener, string keys)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var pad = Application.OpenForms.OfType<DmUI.NumKey>().FirstOrDefault();
                if (pad == null) return;
                timer.Stop();
                foreach (char k in keys) Press(pad, k.ToString());
                Press(pad, "确定");
                if (!pad.IsDisposed) pad.Close();
            };
            timer.Start();
            Click(opener);
            timer.Dispose();
        }

        private static void Press(Control pad, string text)
        {
            pad.Controls.Cast<Control>().Concat(pad.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()))
                .OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        public void Dispose()
        {
            if (mXvfb != null && !mXvfb.HasExited) mXvfb.Kill();
            try { Directory.Delete(mDir, true); } catch (IOException) { }
        }
    }
}
