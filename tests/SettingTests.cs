/*
 * Checks the settings forms. In new-user creation, the permission checklist mirrors the columns of
 * TblPermission, and the checked items become that user's menu rights at the next login. The
 * backup must write the schema and rows of every table, plus each view, into the chosen file. Both
 * tests start from a reset database and an admin login.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using ValnoFen.Setting;
using Xunit;

namespace ValnoFen.Tests
{
    public class SettingTests
    {
        static string[] PermCols()
        {
            // Where 1=0 returns no rows but the full column schema. Skip(2) drops the first two
            // columns, and positions elsewhere in the test count from the full table.
            DataTable t = TestDb.Query("Select * From TblPermission Where 1=0");
            return t.Columns.Cast<DataColumn>().Skip(2).Select(c => c.ColumnName).ToArray();
        }

        static NewUser_Frm OpenNewUser(string name, string user, string pass)
        {
            MainFrm main = Ui.Login("admin", "admin");
            NewUser_Frm f = Ui.Open<NewUser_Frm>(main, "new_user");
            Ui.Set(f, "txt_name", name);
            Ui.Set(f, "txt_family", "رضایی");
            Ui.Set(f, "txt_username", user);
            Ui.Set(f, "txt_password", pass);
            return f;
        }

        [Fact]
        public void NewUser_LogsIn_WithOnlyTheChosenMenuItems()
        {
            Ui.Run(() =>
            {
                TestDb.Reset();
                string[] cols = PermCols();
                // There are 78 rights columns after the two skipped ones, so their table positions
                // run from 2 to 79.
                Assert.Equal(78, cols.Length);
                // positions 2, 27, 52, 72, 79 granted; the other items MainFrm reads stay off
                int[] chosen = { 2, 27, 52, 72, 79 };
                // A username may hold "and"; the password is stored only as its hash.
                NewUser_Frm f = OpenNewUser("علی", "andisheh", "pw1");
                CheckedListBox list = Ui.Get<CheckedListBox>(f, "chk_permission");
                Assert.Equal(cols, list.Items.Cast<object>().Select(o => o.ToString()).ToArray());
                // The checklist index is the column position minus 2, because the list starts at
                // the third column. For example, position 79 is item 77, the last.
                foreach (int p in chosen) list.SetItemChecked(p - 2, true);
                Ui.Click(f, "btn_save");

                DataTable u = TestDb.Query("Select name, family, password From TblUsers Where username='andisheh'");
                Assert.Equal(1, u.Rows.Count);
                Assert.Equal("علی", u.Rows[0][0]);
                Assert.Equal("رضایی", u.Rows[0][1]);
                // The stored password must not contain the plain text.
                Assert.DoesNotContain("pw1", (string)u.Rows[0][2]);
                DataTable p0 = TestDb.Query("Select * From TblPermission Where username='andisheh'");
                Assert.Equal(1, p0.Rows.Count);
                // From position 2 on, each right must be true exactly for the chosen positions and
                // false for the rest.
                for (int i = 2; i < p0.Columns.Count; i++)
                    Assert.Equal(chosen.Contains(i), Convert.ToBoolean(p0.Rows[0][i]));

                MainFrm m = Ui.Login("andisheh", "pw1");
                // The display name is the name and the family joined by a space.
                Assert.Equal("علی رضایی", ValnoFen.Class.Class_Variable.name);
                string[] on = { "btn_hgroup", "btn_pfactor", "btn_anbar", "new_user", "btn_report_tarazname" };
                string[] off = { "btn_hcol", "btn_hmoin", "btn_htafsili", "btn_hesabcol", "btn_kfactor", "btn_sanad",
                    "list_factor_sell", "list_factor_buy", "list_asnad", "btn_report_hesab", "btn_report_kharid", "btn_report_forosh" };
                // The five on items are the menu entries for the chosen rights, and every item in
                // off must stay disabled.
                foreach (string n in on) Assert.True(Ui.Get<ToolStripMenuItem>(m, n).Enabled, n);
                foreach (string n in off) Assert.False(Ui.Get<ToolStripMenuItem>(m, n).Enabled, n);
            });
        }

        [Fact]
        public void Backup_WritesEveryTableWithItsRows()
        {
            Ui.Run(() =>
            {
                TestDb.Reset();
                DataTable tables = TestDb.Query("Select table_name From information_schema.tables Where table_schema=database() And table_type='BASE TABLE'");
                // The reset schema holds 14 base tables.
                Assert.Equal(14, tables.Rows.Count);
                foreach (DataRow r in tables.Rows)
                    TestDb.Exec("Insert Into `" + r[0] + "` () Values ()");
                // A parameterised insert adds non-ASCII text, which must appear unchanged in the
                // dump.
                TestDb.Exec("Insert Into TblHesabGroup (code_group, name_group) Values (@c, @n)",
                    new MySqlParameter("@c", "9"), new MySqlParameter("@n", "دارایی جاری"));

                // A unique temporary path avoids clashes between runs. The finally block deletes
                // the file even when an assertion fails.
                string path = Path.Combine(Path.GetTempPath(), "valnofen_backup_" + Guid.NewGuid().ToString("N") + ".sql");
                try
                {
                    MainFrm main = Ui.Login("admin", "admin");
                    Backup_Frm f = Ui.Open<Backup_Frm>(main, "backup");
                    Ui.Set(f, "txt_path", path);
                    Ui.Click(f, "btn_backup");
                    Assert.Contains(Ui.Messages, s => s.Contains(path));

                    string sql = File.ReadAllText(path);
                    foreach (DataRow r in tables.Rows)
                    {
                        Assert.Contains("CREATE TABLE IF NOT EXISTS `" + r[0] + "`", sql);
                        Assert.Contains("INSERT INTO `" + r[0] + "`", sql);
                    }
                    // Views are checked too, by looking for VIEW followed by the quoted name in
                    // the dump.
                    foreach (DataRow v in TestDb.Query("Select table_name From information_schema.views Where table_schema=database()").Rows)
                        Assert.Contains("VIEW `" + v[0] + "`", sql);
                    Assert.Contains("دارایی جاری", sql);
                    // The quoted admin value shows that the user and permission rows were dumped.
                    Assert.Contains("'admin'", sql);
                }
                finally { File.Delete(path); }
            });
        }
    }
}
