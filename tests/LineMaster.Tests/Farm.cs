using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using LineCore;
using LineData;
using LineData.Models;
using Xunit;

namespace LineMaster.Tests
{
    /// <summary>
    /// Ui plus one tank group with a tank, ascent, ferment and dosing tank, a tower and a branch of two fields; the tank and
    /// ferment tank stir on a main board that does not answer, the device thread running; meal tasks built.
    /// </summary>
    public class Farm : Ui
    {
        public int Group, Tank, Ferment, Tower, Branch;

        public Farm()
        {
            int main = Com(ComData.TYPE_MAIN, Free());
            Group = TankGroupData.AddOne(new TankGroupModel { No = 1 });
            Ferment = FermentData.ToAdd(new FermentModel { No = 1, ShowStatus = 1, StirNum = 3, MainId = main });
            AscentData.ToAdd(new AscentModel { No = 1, ShowStatus = 1 });
            DosingData.ToAdd(new DosingModel { No = 1, ShowStatus = 1 });
            Tank = TankData.ToAdd(new TankModel { No = 1, GroupId = Group, ShowStatus = 1, StirNum = 2, MainId = main, FermentId = Ferment });
            Tower = TowerData.ToAdd(new TowerModel { No = 1 });
            TowerData.UpdateTankRelation(Tower, new List<int> { Tank });
            int bg = BranchGroupData.AddOne(new BranchGroupModel { No = 1, MainGroupId = Group });
            var branch = new BranchModel { No = 1, GroupId = bg, ViewColumn = 6, Birthday = BranchData.GetBirthday(10) };
            branch.FieldList.Add(new FieldInfo { No = 1, Num = 5 });
            branch.FieldList.Add(new FieldInfo { No = 2, Num = 6 });
            Branch = BranchData.AddOne(branch);
            MealManager.Init();
            DeviceManager.Run();
            Assert.True(SpinWait.SpinUntil(() => DeviceManager.Mains.ContainsKey(main), 10000), "the main board was not built");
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

        public void Dispose()
        {
            if (!mProcess.HasExited) mProcess.Kill();
            mProcess.WaitForExit(3000);
        }
    }
}
