using System;
using System.Linq;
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
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible && !(x is LineUI.XForm.ToastForm));
                if (f == null) return;
                timer.Stop();
                try { steps(f); } catch (Exception ex) { error = ex; }
                if (!f.IsDisposed) f.Close();
            };
            timer.Start();
            opener();
            timer.Dispose();
            if (error != null) throw new Exception("dialog steps failed", error);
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
}
