using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LineCore;
using LineData;
using LineData.Models;
using Xunit;

namespace LineMaster.Tests
{
    /// <summary>
    /// Ui plus one tank group with a tank, ascent, ferment and dosing tank, a tower and a branch of two fields; meal tasks built.
    /// </summary>
    public class Farm : Ui
    {
        public int Group, Tank, Ferment, Tower, Branch;

        public Farm()
        {
            Group = TankGroupData.AddOne(new TankGroupModel { No = 1 });
            Ferment = FermentData.ToAdd(new FermentModel { No = 1, ShowStatus = 1, StirNum = 3, MainId = 1 });
            AscentData.ToAdd(new AscentModel { No = 1, ShowStatus = 1 });
            DosingData.ToAdd(new DosingModel { No = 1, ShowStatus = 1 });
            Tank = TankData.ToAdd(new TankModel { No = 1, GroupId = Group, ShowStatus = 1, StirNum = 2, MainId = 1, FermentId = Ferment });
            Tower = TowerData.ToAdd(new TowerModel { No = 1 });
            TowerData.UpdateTankRelation(Tower, new List<int> { Tank });
            int bg = BranchGroupData.AddOne(new BranchGroupModel { No = 1, MainGroupId = Group });
            var branch = new BranchModel { No = 1, GroupId = bg, ViewColumn = 6 };
            branch.FieldList.Add(new FieldInfo { No = 1, Num = 5 });
            branch.FieldList.Add(new FieldInfo { No = 2, Num = 6 });
            Branch = BranchData.AddOne(branch);
            MealManager.Init();
        }

        /// <summary>Clicks the opener; when the dialog of type T is up, runs the steps on it, then closes it if they did not.</summary>
        public static void Open<T>(Control opener, Action<T> steps) where T : Form
        {
            Exception error = null;
            bool seen = false;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                timer.Stop();
                seen = true;
                try { steps(f); } catch (Exception ex) { error = ex; }
                if (!f.IsDisposed) f.Close();
            };
            timer.Start();
            Click(opener);
            timer.Dispose();
            if (error != null) throw new Exception(typeof(T).Name + " steps failed", error);
            Assert.True(seen, typeof(T).Name + " did not open");
        }

        /// <summary>True when a toast with this text is showing.</summary>
        public static bool Toasted(string text)
        {
            return Application.OpenForms.OfType<LineUI.XForm.ToastForm>().Any(t => t.Controls[0].Text == text);
        }

        /// <summary>Pumps messages until the condition holds; false after 10 s.</summary>
        public static bool Until(Func<bool> done)
        {
            var end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }
    }
}
