/*
 * Drives the account-tree forms end to end. Group, col, moin and tafsili entries are saved through
 * their forms, then checked in the database, in the forms' own grids, in the search dialogs that
 * the voucher and invoice forms open, and in the reports. Each test starts from a reset database
 * and an admin login. EnterTree must run before anything that reaches a form through Opened,
 * because Opened only finds forms that are already open. The helpers turn grid columns into plain
 * string arrays, so the assertions compare arrays.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValnoFen.Factor;
using ValnoFen.FirstForm;
using ValnoFen.ReportForm;
using ValnoFen.SearchForm;
using Xunit;

namespace ValnoFen.Tests
{
    public class HesabsTests
    {
        static DataGridView Grid(object form, string name) { return Ui.Get<DataGridView>(form, name); }

        /// <summary>
        /// Reads one column of every data row and skips the placeholder row that an addable grid
        /// keeps at its end. Convert.ToString turns null and DBNull into an empty string, so the
        /// result keeps one entry per row.
        /// </summary>
        static string[] Column(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// Ordinal order is independent of culture, so values from grids whose row order is not
        /// asserted can be compared with a fixed expectation.
        /// </summary>
        static string[] Sorted(params string[] values) { return values.OrderBy(v => v, StringComparer.Ordinal).ToArray(); }

        /// <summary>
        /// Application.OpenForms is filtered by type and the last match is returned. Last throws
        /// InvalidOperationException when none is open, so callers must have opened the form first.
        /// </summary>
        static T Opened<T>() where T : Form { return Application.OpenForms.OfType<T>().Last(); }

        // Makes the row whose column holds value current and clicks the grid, as a user does.
        static void Pick(object form, string grid, string column, string value)
        {
            DataGridView g = Grid(form, grid);
            // First throws if no row holds the value. The grid is moved to the row before the
            // handler is called, so the handler runs with that row current.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value).Cells[column];
            Ui.Call(form, grid + "_Click", null, EventArgs.Empty);
        }

        // new, pick the parent in the combo (if any), fill the boxes (name, text pairs), save.
        static void Enter(Form form, string combo, string parent, params string[] boxes)
        {
            Ui.Click(form, "btn_new");
            // The group form has no parent combo and passes null. For the other forms,
            // SelectedValue is set by the parent's code string.
            if (combo != null) Ui.Get<ComboBox>(form, combo).SelectedValue = parent;
            // The boxes argument alternates control name and text, so an odd count would index
            // past the end of the array.
            for (int i = 0; i < boxes.Length; i += 2) Ui.Set(form, boxes[i], boxes[i + 1]);
            Ui.Click(form, "btn_save");
        }

        // Group 1 > col 11 > moins 1101 and 1102 > a tafsili 001 under each moin.
        static void EnterTree(MainFrm main)
        {
            // The forms opened here stay open, and later steps reach them again through Opened.
            Enter(Ui.Open<HesabsGroup_Frm>(main, "btn_hgroup"), null, null, "txt_code", "1", "txt_name", "دارایی");
            Enter(Ui.Open<HesabsCol_Frm>(main, "btn_hcol"), "cmb_group", "1", "txt_code", "11", "txt_name", "دارایی جاری");
            HesabsMoin_Frm moin = Ui.Open<HesabsMoin_Frm>(main, "btn_hmoin");
            Enter(moin, "cmb_col", "11", "txt_code", "1101", "txt_name", "صندوق", "txt_descript", "نقد");
            Enter(moin, "cmb_col", "11", "txt_code", "1102", "txt_name", "بدهکاران", "txt_descript", "");
            HesabsTafsili1_Frm taf = Ui.Open<HesabsTafsili1_Frm>(main, "btn_htafsili");
            // Both tafsilis use code1 001. They stay distinct because code_asli joins the moin
            // code to it: 1102 + 001 = 1102001 and 1101 + 001 = 1101001.
            Enter(taf, "cmb_moin", "1102", "txt_code1", "001", "txt_code2", "501", "txt_name", "علی رضایی");
            Enter(taf, "cmb_moin", "1101", "txt_code1", "001", "txt_code2", "502", "txt_name", "صندوق مرکزی");
        }

        [Fact]
        public void EnteredAccountsAreFoundBySearchesAndViews()
        {
            Ui.Run(() =>
            {
                TestDb.Reset();
                MainFrm main = Ui.Login("admin", "admin");
                EnterTree(main);
                // EnterTree made six saves, and each is expected to produce one message carrying
                // the same word.
                Assert.Equal(6, Ui.Messages.Count(m => m.Contains("موفقیت")));

                // The moin takes its group from the picked col; code_asli is moin + tafsili code.
                DataRow moin = TestDb.Query("Select * From TblHesabMoin Where code_moin='1101'").Rows[0];
                // Skip(1) drops the table's first column. The rest reads moin code, group code,
                // col code, name and description. Group 1 is filled in although the moin form was
                // only given col 11.
                Assert.Equal(new object[] { "1101", "1", "11", "صندوق", "نقد" }, moin.ItemArray.Skip(1).ToArray());
                // The rows are not sorted here, so the grid must keep entry order, with 1102001
                // entered before 1101001.
                Assert.Equal(new[] { "1102001", "1101001" }, Column(Grid(Opened<HesabsTafsili1_Frm>(), "GridView_Tafsili"), "code_asli"));

                DataGridView all = Grid(Ui.Open<Hesabs_Frm>(main, "btn_hesabcol"), "GridView_Hesabs");
                // Row order in this grid is not asserted, hence Sorted. The name columns below
                // need no sort because both rows carry the same values.
                Assert.Equal(new[] { "1101", "1102" }, Sorted(Column(all, "code_moin")));
                Assert.Equal(new[] { "دارایی", "دارایی" }, Column(all, "name_group"));
                Assert.Equal(new[] { "دارایی جاری", "دارایی جاری" }, Column(all, "name_col"));

                // SearchHesab_Frm, as Sanad_Frm opens it for a voucher line, finds a moin by name.
                string[] found = null;
                // The handler is set up before the dialog is shown below. It filters by part of a
                // moin name and records what the grid then lists.
                Ui.Answer<SearchHesab_Frm>(f =>
                {
                    Ui.Set(f, "txt_msearch", "بدهکار");
                    DataGridView g = Grid(f, "GridView_Col");
                    found = Column(g, "code_moin");
                    // g[1, 0] is column index 1 of the first row, so the double-click picks the
                    // first filtered match.
                    g.CurrentCell = g[1, 0];
                    Ui.Call(f, "GridView_Col_DoubleClick", null, EventArgs.Empty);
                });
                // The dialog is created directly rather than through a menu. Its pick is read
                // afterwards from the sh_moin and name_moin fields.
                SearchHesab_Frm search = new SearchHesab_Frm();
                search.ShowDialog();
                Assert.Equal(new[] { "1102" }, found);
                Assert.Equal(new[] { "1102", "بدهکاران" }, new[] { search.sh_moin, search.name_moin });

                // The sales invoice picks a person, a tafsili account under 1102, through SearchPerson_Frm.
                FactorForosh_Frm factor = Ui.Open<FactorForosh_Frm>(main, "btn_pfactor");
                Ui.Answer<SearchPerson_Frm>(f =>
                {
                    DataGridView g = Grid(f, "GridView_Col");
                    // Only the tafsili under moin 1102 is listed, not the one under 1101.
                    found = Column(g, "HesabType");
                    g.CurrentCell = g[1, 0];
                    Ui.Call(f, "GridView_Col_DoubleClick", null, EventArgs.Empty);
                });
                Ui.Click(factor, "btn_find_user");
                Assert.Equal(new[] { "علی رضایی" }, found);
                // The seller code box receives code2 (501), not code1 or code_asli.
                Assert.Equal("501", Ui.Get<Control>(factor, "txt_code_seller").Text);
                Assert.Equal("علی رضایی", Ui.Get<Control>(factor, "txt_seller").Text);

                // The account tree report from the menu lists every moin with its names.
                string[] cols = null;
                // Both columns are read from the same report grid in one handler, before the click
                // below opens the report.
                Ui.Answer<ListHesabReport_Frm>(f => { found = Column(Ui.Grid(f), "name_moin"); cols = Column(Ui.Grid(f), "name_col"); });
                Ui.Click(main, "btn_report_hesab");
                Assert.Equal(Sorted("صندوق", "بدهکاران"), Sorted(found));
                Assert.Equal(new[] { "دارایی جاری", "دارایی جاری" }, cols);

                // The tafsili form's print shows the tafsili accounts with their moin names.
                Ui.Answer<HesabTafsiliReport_Frm>(f => found = Column(Ui.Grid(f), "name_moin"));
                // The print is started from the tafsili form that EnterTree left open.
                Ui.Click(Opened<HesabsTafsili1_Frm>(), "btn_print");
                Assert.Equal(Sorted("بدهکاران", "صندوق"), Sorted(found));
                Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("unanswered"));
            });
        }

        [Fact]
        public void EditAndDeleteChangeWhatGridsAndReportShow()
        {
            Ui.Run(() =>
            {
                TestDb.Reset();
                MainFrm main = Ui.Login("admin", "admin");
                EnterTree(main);

                // The group form left open by EnterTree is found without a new menu click.
                HesabsGroup_Frm group = Opened<HesabsGroup_Frm>();
                Pick(group, "GridView_Group", "code_group", "1");
                Assert.Equal("دارایی", Ui.Get<TextBox>(group, "txt_name").Text);
                Ui.Set(group, "txt_name", "دارایی ها");
                // Picking the row loaded its name into txt_name. Edit writes the changed name
                // back, and the grid shows it.
                Ui.Click(group, "btn_edit");
                Assert.Equal(new[] { "دارایی ها" }, Column(Grid(group, "GridView_Group"), "name_group"));

                // A second group and col; moving moin 1101 to that col moves its group too.
                Enter(group, null, null, "txt_code", "2", "txt_name", "بدهی");
                HesabsCol_Frm col = Opened<HesabsCol_Frm>();
                Enter(col, "cmb_group", "2", "txt_code", "21", "txt_name", "بدهی جاری");
                HesabsMoin_Frm moin = Opened<HesabsMoin_Frm>();
                Ui.Click(moin, "btn_new");
                // The pick comes after a new and a cancel, so edit is exercised from the state
                // that cancel leaves.
                Ui.Click(moin, "btn_cancel");
                Pick(moin, "GridView_Moin", "code_moin", "1101");
                ComboBox cols = Ui.Get<ComboBox>(moin, "cmb_col");
                Assert.Equal("11", Convert.ToString(cols.SelectedValue));
                // Only the col is changed in the combo. The stored group becomes 2 because the
                // moin takes its group from col 21.
                cols.SelectedValue = "21";
                Ui.Click(moin, "btn_edit");
                Assert.Equal(new object[] { "1101", "2", "21" }, TestDb.Query("Select code_moin, code_group, code_col From TblHesabMoin Where name_moin='صندوق'").Rows[0].ItemArray);

                // Editing a tafsili code rebuilds its code_asli; delete removes the picked row only.
                HesabsTafsili1_Frm taf = Opened<HesabsTafsili1_Frm>();
                Pick(taf, "GridView_Tafsili", "code_asli", "1102001");
                Assert.Equal("علی رضایی", Ui.Get<TextBox>(taf, "txt_name").Text);
                // Changing code1 from 001 to 007 rebuilds code_asli as 1102 + 007 = 1102007. The
                // row keeps its place in the grid.
                Ui.Set(taf, "txt_code1", "007");
                Ui.Click(taf, "btn_edit");
                Assert.Equal(new[] { "1102007", "1101001" }, Column(Grid(taf, "GridView_Tafsili"), "code_asli"));
                Pick(taf, "GridView_Tafsili", "code_asli", "1101001");
                Ui.Click(taf, "btn_delete");
                Assert.Equal(new[] { "1102007" }, Column(Grid(taf, "GridView_Tafsili"), "code_asli"));

                // Declining the delete question keeps the row.
                Pick(col, "GridView_Col", "code_col", "11");
                // The reply to the delete question is set before each click: No keeps col 11, and
                // Yes removes it.
                Ui.Reply = DialogResult.No;
                Ui.Click(col, "btn_delete");
                Assert.Equal(new[] { "11", "21" }, Column(Grid(col, "GridView_Col"), "code_col"));
                Ui.Reply = DialogResult.Yes;
                // Col 11 is deleted while moin 1102 still refers to it, so the report below shows
                // an empty col name for 1102.
                Ui.Click(col, "btn_delete");
                Assert.Equal(new[] { "21" }, Column(Grid(col, "GridView_Col"), "code_col"));

                // The tree report, printed from the group form, shows the changed names.
                DataRow[] rows = null;
                // Select with an empty filter and code_moin as the sort orders the report's
                // DataTable rows. This makes rows[0] moin 1101 and rows[1] moin 1102 whatever the
                // grid order is.
                Ui.Answer<ListHesabReport_Frm>(f => rows = ((DataTable)Ui.Grid(f).DataSource).Select("", "code_moin"));
                Ui.Click(group, "btn_print");
                // After Skip(1) the values read moin code, group code, col code, col name, moin
                // name and group name. Moin 1101 now shows group 2 and col 21.
                Assert.Equal(new object[] { "1101", "2", "21", "بدهی جاری", "صندوق", "بدهی" }, rows[0].ItemArray.Skip(1).ToArray());
                // Moin 1102 keeps group 1 under its edited name, and its col name is DBNull
                // because col 11 was deleted.
                Assert.Equal(new object[] { "1102", "1", "11", DBNull.Value, "بدهکاران", "دارایی ها" }, rows[1].ItemArray.Skip(1).ToArray());
            });
        }

        [Fact]
        public void DeniedRightsDisableTheirButtons()
        {
            Ui.Run(() =>
            {
                TestDb.Reset();
                // No Where clause is given, so the two rights are turned off in every permission
                // row before the login.
                TestDb.Exec("Update TblPermission Set hgroup_new=0, htafsili_delete=0");
                MainFrm main = Ui.Login("admin", "admin");
                HesabsGroup_Frm group = Ui.Open<HesabsGroup_Frm>(main, "btn_hgroup");
                // Cancel is pressed first, so the button states checked below are those that
                // cancel leaves.
                Ui.Click(group, "btn_cancel");
                // With hgroup_new off, both new and save stay disabled while edit stays enabled.
                Assert.False(Ui.Get<Button>(group, "btn_new").Enabled);
                Assert.False(Ui.Get<Button>(group, "btn_save").Enabled);
                Assert.True(Ui.Get<Button>(group, "btn_edit").Enabled);
                HesabsTafsili1_Frm taf = Ui.Open<HesabsTafsili1_Frm>(main, "btn_htafsili");
                Ui.Click(taf, "btn_new");
                Ui.Click(taf, "btn_cancel");
                // With htafsili_delete off, only delete is disabled after new and cancel; print is
                // unaffected.
                Assert.True(Ui.Get<Button>(taf, "btn_print").Enabled);
                Assert.False(Ui.Get<Button>(taf, "btn_delete").Enabled);
            });
        }
    }
}
