using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using static LineMaster.Tests.Ui;

// Every fixture points the static DataManager at its own database, so the classes run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LineMaster.Tests
{
    /// <summary>
    /// Steps for the screen tests: handlers by name, dialogs opened by a step, the last toast.
    /// </summary>
    public static class Screens
    {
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
        public static void OnOpen<T>(Action opener, Action<T> steps) where T : Form
        {
            Exception error = null;
            bool opened = false;
            var timer = new Timer { Interval = 50 };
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
            if (error != null) throw new Exception("dialog steps failed", error);
            if (!opened) throw new Exception(typeof(T).Name + " did not open");
        }

        /// <summary>Picks the path in the Open or Save dialog that the opener shows.</summary>
        public static void PickFile(Action opener, string path)
        {
            OnOpen<Form>(opener, f =>
            {
                f.ActiveControl.Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
        }

        /// <summary>Waits up to 5 s for the condition, letting the UI thread run meanwhile.</summary>
        public static bool Until(Func<bool> ok)
        {
            var end = DateTime.Now.AddSeconds(5);
            while (!ok())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        public static string LastToast()
        {
            return Application.OpenForms.OfType<LineUI.XForm.ToastForm>().Last().Controls[0].Text;
        }

        /// <summary>Shows the page in a form and runs the steps once it is up.</summary>
        public static void Host(Control page, Action steps)
        {
            var host = new Form { Size = new System.Drawing.Size(1100, 900) };
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            Show(host, steps);
        }
    }

    /// <summary>
    /// A stand-in script of stubs/ started for one test class; it prints "ready" once listening and is killed at the end.
    /// </summary>
    public class StandIn : IDisposable
    {
        private readonly Process mProcess;

        public StandIn(string script, string args)
        {
            string dir = Path.GetDirectoryName(typeof(StandIn).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "stubs", script))) dir = Path.GetDirectoryName(dir);
            mProcess = Process.Start(new ProcessStartInfo("python3", "stubs/" + script + " " + args)
            { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true });
            var ready = mProcess.StandardOutput.ReadLineAsync();
            if (!ready.Wait(10000) || ready.Result != "ready") throw new Exception(script + " did not start");
            mProcess.StandardOutput.BaseStream.CopyToAsync(Stream.Null);
        }

        public static int Free()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose()
        {
            if (!mProcess.HasExited) mProcess.Kill();
            mProcess.WaitForExit(3000);
        }
    }
}
