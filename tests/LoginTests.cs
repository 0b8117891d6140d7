/*
 * Checks login against a reset database. A correct admin login fills the main form's status bar
 * with the user's display name, the voucher count and the Persian date. A wrong password, or a
 * username carrying quote characters, must give exactly one warning, no main form and no stored
 * username. A permission column set to 0 disables the matching menu item.
 */
using System.Windows.Forms;
using Xunit;

namespace ValnoFen.Tests
{
    public class LoginTests
    {
        [Fact]
        public void AdminLogsInAndSeesNameDateAndVoucherCount()
        {
            Ui.Run(() =>
            {
                TestDb.Reset();
                // Two voucher rows are inserted, so lbl_sanad must show 2.
                TestDb.Exec("Insert Into TblSanad (sh_sanad) Values('1'),('2')");
                MainFrm main = Ui.Login("admin", "admin");
                Assert.NotNull(main);
                Assert.Equal("مدیر سیستم", Ui.Get<ToolStripStatusLabel>(main, "lbl_user").Text);
                Assert.Equal("2", Ui.Get<ToolStripStatusLabel>(main, "lbl_sanad").Text);
                persianDate today = new persianDate(System.DateTime.Now);
                // The date label is the weekday text from taghvim followed by the full date from
                // CompletePrsDate.
                Assert.Equal(today.taghvim() + today.CompletePrsDate(), Ui.Get<ToolStripStatusLabel>(main, "lbl_date").Text);
                persianDate day = new persianDate(new System.DateTime(2026, 12, 14));
                // A fixed Gregorian day checks the conversion against a known weekday and Persian
                // date.
                Assert.Equal("دوشنبه23 آذر 1405", day.taghvim() + day.CompletePrsDate());
                Assert.True(Ui.Get<ToolStripMenuItem>(main, "btn_report_tarazname").Enabled);
                Assert.Empty(Ui.Messages);
            });
        }

        [Theory]
        [InlineData("admin", "wrong")]
        [InlineData("admin' or '1'='1", "admin")]
        public void WrongPasswordOrQuotedNameLeavesMainClosed(string username, string password)
        {
            Ui.Run(() =>
            {
                TestDb.Reset();
                Assert.Null(Ui.Login(username, password));
                Assert.Single(Ui.Messages);
                Assert.Contains("اخطار", Ui.Messages[0]);
                // Class_Variable.username stays null after a failed login.
                Assert.Null(Class.Class_Variable.username);
            });
        }

        [Fact]
        public void DeniedPermissionDisablesItsMenuItem()
        {
            Ui.Run(() =>
            {
                TestDb.Reset();
                // Only admin's row is changed. btn_kfactor's right stays on as the control case.
                TestDb.Exec("Update TblPermission Set sell=0, report_taraz=0 Where username='admin'");
                MainFrm main = Ui.Login("admin", "admin");
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "btn_pfactor").Enabled);
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "btn_report_tarazname").Enabled);
                Assert.True(Ui.Get<ToolStripMenuItem>(main, "btn_kfactor").Enabled);
            });
        }
    }
}
