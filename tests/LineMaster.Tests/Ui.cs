using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LineCore;
using LineData;
using LineData.Models;
using Xunit;

// The program's managers are static and every fixture points them at its own database, so the classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LineMaster.Tests
{
    /// <summary>
    /// The fixture of every test class: an X display (Xvfb when none is set) and a fresh database in a temporary folder,
    /// with the managers' static state set from it as the program's start sets it: operations cached, devices rebuilt
    /// on the next run, meal tasks built, no manual job. Dispose stops whatever the class started.
    /// Below it, the steps the tests take on the screens.
    /// </summary>
    public class Ui : IDisposable
    {
        /// <summary>One X server for the whole run: Mono's WinForms keeps its display until the process ends.</summary>
        private static Process mXvfb;
        private readonly string mDir = Path.Combine(Path.GetTempPath(), "linemaster-" + Guid.NewGuid().ToString("N"));

        public Ui()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
            {
                int n = 50 + new Random().Next(400);
                mXvfb = Process.Start(new ProcessStartInfo("Xvfb", ":" + n + " -nolisten tcp -screen 0 1280x1024x24") { UseShellExecute = false });
                AppDomain.CurrentDomain.ProcessExit += (s, e) => mXvfb.Kill();
                var end = DateTime.Now.AddSeconds(10);
                while (!File.Exists("/tmp/.X11-unix/X" + n) && DateTime.Now < end) Thread.Sleep(50);
                Environment.SetEnvironmentVariable("DISPLAY", ":" + n);
            }
            Directory.CreateDirectory(mDir);
            DataManager.Filename = Path.Combine(mDir, "ferment3.db");
            DataManager.ConnectString = "Data Source = " + DataManager.Filename + "; Version=3;";
            DataManager.InitDatabase();
            OptParser.UpdateOpts();
            DeviceManager.ChangeCom();
            ManualManager.Jobs.Clear();
            MealManager.Init();
        }

        public virtual void Dispose()
        {
            CoreManager.Stop();
            try { Directory.Delete(mDir, true); } catch (IOException) { }
        }

        /// <summary>A com row of this type on 127.0.0.1:port; its id.</summary>
        public static int Com(int type, int port, int no = 1)
        {
            ComData.ToAdd(new ComModel { No = no, ComType = type, ComStyle = 1, Ip = "127.0.0.1", Port = port });
            return ComData.GetList(type).Single(c => c.No == no).Id;
        }

        /// <summary>A port on 127.0.0.1 that nothing listens on.</summary>
        public static int Free()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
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

        /// <summary>Shows the page in a form and runs the steps once it is up.</summary>
        public static void Host(Control page, Action steps)
        {
            var host = new Form { Size = new System.Drawing.Size(1100, 900) };
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            Show(host, steps);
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

        /// <summary>A click on a grid cell, as the grid raises it.</summary>
        public static void ClickCell(DataGridView grid, int column, int row)
        {
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        /// <summary>Runs a private handler of the screen, e.g. a grid's CellContentClick.</summary>
        public static void Call(object screen, string handler, params object[] args)
        {
            try
            {
                screen.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>A control whose click runs the step, for Keypad.</summary>
        public static Control Opener(Action step)
        {
            var c = new Control();
            c.Click += (s, e) => step();
            return c;
        }

        /// <summary>Runs the opener; once a visible T is up, runs the steps on it, then closes it if still open.</summary>
        public static void Open<T>(Action opener, Action<T> steps) where T : Form
        {
            Exception error = null;
            bool opened = false;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible && !(x is LineUI.XForm.ToastForm));
                if (f == null) return;
                timer.Stop();
                opened = true;
                try { steps(f); } catch (Exception ex) { error = ex; }
                if (!f.IsDisposed) f.Close();
            };
            timer.Start();
            opener();
            timer.Dispose();
            if (error != null) throw new Exception(typeof(T).Name + " steps failed", error);
            Assert.True(opened, typeof(T).Name + " did not open");
        }

        /// <summary>Picks the path in the Open or Save dialog that the opener shows.</summary>
        public static void PickFile(Action opener, string path)
        {
            Open<Form>(opener, f =>
            {
                f.ActiveControl.Text = path;
                var ok = f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save");
                // Saving over a file: the dialog asks first, and the answer is OK.
                if (ok.Text == "Save" && File.Exists(path)) Open<Form>(ok.PerformClick, box => box.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick());
                else ok.PerformClick();
            });
        }

        /// <summary>Clicks a control that opens the NumKey pad, and types the keys then 确定 on the pad.</summary>
        public static void Keypad(Control opener, string keys)
        {
            Open<DmUI.NumKey>(() => Click(opener), pad =>
            {
                foreach (char k in keys) Press(pad, k.ToString());
                Press(pad, "确定");
            });
        }

        private static void Press(Control pad, string text)
        {
            pad.Controls.Cast<Control>().Concat(pad.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()))
                .OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        /// <summary>Waits for the condition, letting the UI thread run meanwhile; false after the given seconds.</summary>
        public static bool Until(Func<bool> ok, int seconds = 10)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!ok())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>The text of the toast shown last.</summary>
        public static string LastToast()
        {
            return Application.OpenForms.OfType<LineUI.XForm.ToastForm>().Last().Controls[0].Text;
        }
    }
}
