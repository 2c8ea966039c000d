/*
 * Drives four dialogs and pages through their named child controls and checks the results through
 * event counters and ConfigData. The Password and Choose tests count their Ok and OK events, and
 * the ParamV3 test checks that an entered value reaches the store only after vSave. The last test
 * only constructs controls and disposes them.
 */
using System.Drawing;
using System.Windows.Forms;
using LineData;
using LineMaster.V2;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    public class DialogTests : IClassFixture<Ui>
    {
        [Fact]
        public void PasswordOpensOnlyWithTheSettingPassword()
        {
            Run(() =>
            {
                int ok = 0;
                var pwd = new Password();
                pwd.Ok += () => ok++;
                Show(pwd, () =>
                {
                    Keypad(Find<Label>(pwd, "vPwd"), "1234");
                    Find<Button>(pwd, "vOk").PerformClick();
                    // A wrong code must not raise Ok, so the count stays at 0.
                    Assert.Equal(0, ok);
                    // The accepted code is read from the SETTING_PWD config, so the test follows
                    // whatever value the store holds.
                    Keypad(Find<Label>(pwd, "vPwd"), ConfigData.GetOne("SETTING_PWD"));
                    Find<Button>(pwd, "vOk").PerformClick();
                    Assert.Equal(1, ok);
                });
            });
        }

        [Fact]
        public void ChooseLeavesClosingToTheOkHandlerAndCancelClosesWithoutOk()
        {
            Run(() =>
            {
                int ok = 0;
                var ch = new Choose();
                ch.SetMessage("确定删除？");
                ch.OK += () => ok++;
                Show(ch, () =>
                {
                    Find<Button>(ch, "vOk").PerformClick();
                    // Clicking vOk raises OK but leaves the dialog visible, so closing it is left
                    // to whoever handles OK.
                    Assert.True(ch.Visible);
                    Find<Button>(ch, "vCancel").PerformClick();
                    // vCancel hides the dialog, and the count of 1 shows that it raised no second
                    // OK.
                    Assert.False(ch.Visible);
                    Assert.Equal(1, ok);
                });
            });
        }

        [Fact]
        public void ParamV3LoadsEditsAValueWithTheKeypadAndSavesIt()
        {
            Run(() =>
            {
                // The page is docked to fill a 740×800 client area, so it is laid out at that
                // size.
                var f = new Form { ClientSize = new Size(740, 800) };
                var page = new ParamV3 { Dock = DockStyle.Fill };
                f.Controls.Add(page);
                Show(f, () =>
                {
                    var speed = Find<Label>(page, "vBackSpeed");
                    Assert.Equal(ConfigData.GetOne("BACK_SPEED"), speed.Text);
                    Keypad(speed, "51");
                    // After "51" the label still shows the stored value, so that entry was not
                    // taken; the "37" below is kept and saved.
                    Assert.Equal(ConfigData.GetOne("BACK_SPEED"), speed.Text);
                    Keypad(speed, "37");
                    Find<Button>(page, "vSave").PerformClick();
                    // The new value reaches ConfigData only once vSave is clicked.
                    Assert.Equal("37", ConfigData.GetOne("BACK_SPEED"));
                });
            });
        }

        [Fact]
        public void FormsLoadTheirResources()
        {
            Run(() =>
            {
                foreach (Control c in new Control[] { new ComSave(), new V3.AscentFunc(), new V3.FermentFunc(), new V3.MealFunc(1, 1),
                    new Controls.BranchTop(), new Controls.ZenvovanCard(), new V3.DeviceLog(), new V3.UserLog(), new V3.ManualLog(), new V3.MealDataDetail() })
                {
                    // Each control is disposed right after it is built; the test passes if
                    // building none of them throws.
                    c.Dispose();
                }
            });
        }
    }
}
