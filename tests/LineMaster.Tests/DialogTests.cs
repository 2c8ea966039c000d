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
                    Assert.Equal(0, ok);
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
                    Assert.True(ch.Visible);
                    Find<Button>(ch, "vCancel").PerformClick();
                    Assert.False(ch.Visible);
                    Assert.Equal(1, ok);
                });
            });
        }
    }
}
