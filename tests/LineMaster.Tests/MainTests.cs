/*
 * Tests the MainV2 shell and ModeCard: the status-bar text and fault icon, the alarm light's
 * silence button, the hidden tap sequences behind settings, remote help and exit, and the
 * engineering and test-water modes. Main shows the shell with its own close handler removed and
 * its timer disposed on close. Private fields are read by reflection through Field. Static state
 * such as IsWorkMode, IsTestWater, PATH, the device thread and the alarm light is set by the
 * tests, which put it back as they finish.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LineCore;
using LineData;
using LineMaster.Controls;
using LineMaster.V2;
using LineMaster.V3;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    public class MainTests : IClassFixture<Ui>
    {
        private static T Field<T>(object o, string name)
        {
            // Reads a private instance field by name; this throws if the field is missing or of
            // another type.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Shows MainV2 and runs the steps; its close handler (which stops the program and exits) is unwired, the timer disposed.</summary>
        private static void Main(Action<MainV2> steps)
        {
            Run(() =>
            {
                var main = new MainV2();
                // A delegate bound to the private Main_FormClosed is rebuilt so that -= can remove
                // it, since delegates with the same method and target compare equal.
                main.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), main,
                    typeof(MainV2).GetMethod("Main_FormClosed", BindingFlags.NonPublic | BindingFlags.Instance));
                // Disposing mTimer on close stops it from ticking against a closed form.
                main.FormClosed += (s, e) => Field<Timer>(main, "mTimer").Dispose();
                Show(main, () => steps(main));
            });
        }

        [Fact]
        public void StatusBarShowsTheModesAndTheFaultIconOpensTipAndTheAlarmLightIsSilenced()
        {
            // With registration off, the status bar shows [未注册].
            CoreManager.IsRegister = false;
            DeviceManager.Run();
            // With no device configured yet, DeviceManager reports no fault, so the icon starts
            // hidden.
            Assert.True(Until(() => !DeviceManager.IsFault), "no device: no fault");
            TankGroupData.AddOne(new LineData.Models.TankGroupModel { No = 1 });
            MealManager.Init();
            // There is a single group, so Values.Single gives the task whose alarms drive the
            // icon.
            var task = MealManager.Tasks.Values.Single();
            try
            {
                Main(main =>
                {
                    var mode = Field<Label>(main, "vWorkMode");
                    var flag = Field<PictureBox>(main, "vErrorFlag");
                    var close = Field<Button>(main, "vErrorClose");
                    Assert.True(Until(() => mode.Text == "[未注册]" && !flag.Visible));
                    MealManager.IsTestWater = true;
                    // Test-water mode is put in front of the registration flag in the mode label.
                    Assert.True(Until(() => mode.Text == "[试水模式][未注册]"));
                    MealManager.IsTestWater = false;

                    task.BranchAlarms = new List<int> { 4 };
                    // A branch alarm on 4 alone is enough to show the icon within the limit of 3
                    // passed to Until.
                    Assert.True(Until(() => flag.Visible, 3), "a meal fault shows the icon");
                    Open<Tip>(() => Call(main, "vErrorFlag_Click", flag, EventArgs.Empty),
                        tip => Assert.Contains("无响应分路：4，确保分路电源正常。", tip.Controls.Find("vContent", true)[0].Controls.OfType<TipItem>().Select(t => t.ShowContent)));
                    task.BranchAlarms = new List<int>();
                    Assert.True(Until(() => !flag.Visible, 3));

                    // A main-board com is added on a free port; after ChangeCom the board is built
                    // and is expected to show a device fault.
                    int board = Com(ComData.TYPE_MAIN, Free());
                    DeviceManager.ChangeCom();
                    Assert.True(Until(() => DeviceManager.Mains.ContainsKey(board) && flag.Visible), "a device fault shows the icon");
                    // ERROR_MAIN and ERROR_PORT point the alarm light at this board and port 7
                    // before ErrorLight.Update and Open.
                    ConfigData.UpdateValue("ERROR_MAIN", board);
                    ConfigData.UpdateValue("ERROR_PORT", 7);
                    ErrorLight.Update();
                    ErrorLight.Open();
                    Assert.True(Until(() => close.Visible), "the light on shows the silence button");
                    // vErrorClose silences the light: it turns off and hides, and a later Open
                    // keeps it off.
                    Click(close);
                    Assert.False(ErrorLight.IsOpen);
                    Assert.True(Until(() => !close.Visible));
                    ErrorLight.Open();
                    Assert.False(ErrorLight.IsOpen, "silenced: stays off");
                });
            }
            finally
            {
                // The light is closed and the device thread stopped even if an assertion failed,
                // since both are static.
                ErrorLight.Close(false);
                DeviceManager.Stop();
            }
        }

        [Fact]
        public void ClockTapsUnlockSettingsBehindThePasswordLogoTapsStartRemoteHelpAndMenuTapsShowExit()
        {
            // The temp log path and the old PATH are kept so finally can restore PATH and delete
            // the log.
            string log = Path.GetTempFileName(), path = Environment.GetEnvironmentVariable("PATH");
            string win = Path.GetDirectoryName(typeof(MainTests).Assembly.Location);
            while (!Directory.Exists(Path.Combine(win, "stubs/win"))) win = Path.GetDirectoryName(win);
            Environment.SetEnvironmentVariable("LINE_STUB_LOG", log);
            // stubs/win goes first on PATH with a ':' separator, and the stubs write to the file
            // named by LINE_STUB_LOG, as the remote2.exe check shows.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(win, "stubs/win") + ":" + path);
            MainV2.IsWorkMode = false;
            try
            {
                Main(main =>
                {
                    var menu = Field<V2.Menu>(main, "vMenu");
                    var content = Field<Panel>(main, "vContent");
                    var setting = Find<Panel>(menu, "vSettting");
                    Action tap = () => Click(Field<Label>(main, "vTime"));
                    // vMain puts the menu into vContent.
                    Click(Field<PictureBox>(main, "vMain"));
                    Assert.Same(menu, content.Controls[0]);
                    // Four clock taps leave settings hidden; the fifth unlocks them.
                    for (int i = 1; i <= 4; i++) tap();
                    Assert.False(setting.Visible);
                    tap();
                    Assert.True(setting.Visible, "five taps unlock");

                    // A wrong password leaves the menu in place, while the SETTING_PWD value swaps
                    // in SettingMenu.
                    Open<Password>(() => Click(setting), pwd => { Keypad(Find<Label>(pwd, "vPwd"), "1"); Find<Button>(pwd, "vOk").PerformClick(); });
                    Assert.Same(menu, content.Controls[0]);
                    Open<Password>(() => Click(setting), pwd => { Keypad(Find<Label>(pwd, "vPwd"), ConfigData.GetOne("SETTING_PWD")); Find<Button>(pwd, "vOk").PerformClick(); });
                    Assert.IsType<SettingMenu>(content.Controls[0]);

                    Click(Field<PictureBox>(main, "vMain"));
                    // The tap count carries on from six; with IsWorkMode on, the tenth tap hides
                    // settings again and clears the mode.
                    MainV2.IsWorkMode = true;
                    for (int i = 6; i <= 9; i++) tap();
                    Assert.True(setting.Visible);
                    tap();
                    Assert.False(setting.Visible, "the tenth tap locks");
                    Assert.False(MainV2.IsWorkMode);

                    var logo = Field<PictureBox>(main, "vLogo");
                    // Six logo taps launch remote2.exe through the stub; five more must not launch
                    // it again, as the single log line after the steps checks.
                    for (int i = 1; i <= 6; i++) Click(logo);
                    Assert.True(Until(() => File.ReadAllText(log).Contains("remote2.exe")));
                    for (int i = 1; i <= 5; i++) Click(logo);

                    var exit = Find<Panel>(menu, "vExit");
                    var background = Find<FlowLayoutPanel>(menu, "vContent");
                    // Only the fourth tap on the menu background shows vExit.
                    for (int i = 1; i <= 3; i++) Click(background);
                    Assert.False(exit.Visible);
                    Click(background);
                    Assert.True(exit.Visible, "the fourth background tap shows exit");
                    Open<Choose>(() => Click(exit), ch => Assert.Equal("关闭系统？", Find<Label>(ch, "vMessage").Text));
                    // The Choose is closed without OK, so the shell stays visible.
                    Assert.True(main.Visible, "closing the confirm without OK keeps the program");
                });
                // Exactly one stub call is logged over the whole test: the remote-help launch.
                Assert.Single(File.ReadAllLines(log));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                File.Delete(log);
            }
        }

        [Fact]
        public void ModeCardSwitchesEngineeringModeThatSkipsThePasswordAndTestWaterThatIsSaved()
        {
            Run(() =>
            {
                var card = new ModeCard();
                Host(card, () =>
                {
                    var work = Find<CheckButton>(card, "vWorkMode");
                    var test = Find<CheckButton>(card, "vTestMode");
                    Assert.False(work.IsChecked || test.IsChecked);
                    Click(work);
                    Assert.True(MainV2.IsWorkMode);
                    UserControl opened = null;
                    var menu = new V2.Menu();
                    // ChangePage records the page the menu would open, so vSettting_Click can be
                    // checked without a host.
                    menu.ChangePage += p => opened = p;
                    Call(menu, "vSettting_Click", menu, EventArgs.Empty);
                    // In engineering mode the settings click opens SettingMenu with no password
                    // dialog.
                    Assert.IsType<SettingMenu>(opened);
                    Click(work);
                    Assert.False(MainV2.IsWorkMode);

                    Click(test);
                    Assert.True(MealManager.IsTestWater);
                    // Init runs again to show that test-water mode is reloaded from MODE_TEST
                    // rather than only held in memory.
                    MealManager.Init();
                    Assert.True(MealManager.IsTestWater, "kept in MODE_TEST across a restart");
                    Click(test);
                    Assert.False(MealManager.IsTestWater);
                    // Turning the mode off writes the string "False" to MODE_TEST.
                    Assert.Equal("False", ConfigData.GetOne("MODE_TEST"));
                });
            });
        }
    }
}
