/*
 * Tests the voucher form end to end. Vouchers are created, and lines are entered by clicking and
 * typing in the grid while the moin and tafsili search dialogs answer. Approval, reload by number,
 * listing, deletion, the trial-balance table and the reports are then checked against the
 * database. Start seeds a fixed moin and tafsili chart before the admin login, and every test
 * begins with it. The grid helpers work through the grid's own mouse and edit methods at cell
 * centres, so selection and editing start as the control itself handles them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValnoFen.AccountForm;
using ValnoFen.ReportForm;
using ValnoFen.SearchForm;
using Xunit;

namespace ValnoFen.Tests
{
    public class SanadTests
    {
        // Moins 1101 cash, 2101 payables (never used), 4101 sales; tafsili rows under 1101 and 4101.
        static MainFrm Start()
        {
            TestDb.Reset();
            // Moin 2101 gets no tafsili and never gets a line, so it shows that the trial balance
            // leaves out unused moins.
            TestDb.Exec("Insert Into TblHesabMoin (code_moin,name_moin) Values('1101','صندوق'),('2101','پرداختنی'),('4101','فروش کالا')");
            TestDb.Exec("Insert Into TblHesabTafsili (code_tafsili1,code_tafsili2,HesabType,code_moin,code_asli) Values" +
                "('001','','صندوق مرکزی','1101','1101001'),('002','','صندوق شعبه','1101','1101002'),('001','','فروش نقدی','4101','4101001')");
            return Ui.Login("admin", "admin");
        }

        static DataGridView Grid(object form, string name) { return Ui.Get<DataGridView>(form, name); }

        static string[] Column(DataGridView g, string column)
        {
            // DBNull cells are also dropped here, so only filled values are returned.
            return g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Cells[column].Value != DBNull.Value)
                .Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        // Makes the row whose column holds value current and double-clicks the grid.
        static void Pick(Form f, string grid, string column, string value, string handler)
        {
            DataGridView g = Grid(f, grid);
            // First throws if no row holds the value. The row is made current before the
            // double-click handler is called.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value).Cells[column];
            Ui.Call(f, handler, null, EventArgs.Empty);
        }

        static Sanad_Frm Open(MainFrm main)
        {
            return Ui.Open<Sanad_Frm>(main, "btn_sanad");
        }

        static Sanad_Frm NewVoucher(MainFrm main, string number, string descript)
        {
            // The number, date and description are typed before save, and a freshly saved voucher
            // has zero totals.
            Sanad_Frm f = Open(main);
            Ui.Click(f, "btn_new");
            Ui.Set(f, "txt_shsanad", number);
            Ui.Set(f, "txt_date_sanad", "1403/01/15");
            Ui.Set(f, "txt_descript", descript);
            Ui.Click(f, "btn_save");
            return f;
        }

        // Presses the left button on a grid cell as the mouse does: the grid makes the cell current,
        // and a second press on the current cell starts its edit.
        static void Press(DataGridView g, int column, int row, int clicks)
        {
            // GetCellDisplayRectangle gives an empty rectangle for a cell that is not displayed,
            // so the cell must be on screen for the press to land on it.
            System.Drawing.Rectangle r = g.GetCellDisplayRectangle(column, row, false);
            // The point is the cell's centre, so the grid's hit test maps it to that cell. The
            // clicks argument becomes MouseEventArgs.Clicks.
            MouseEventArgs at = new MouseEventArgs(MouseButtons.Left, clicks, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            // Down and up are sent as a pair, as a real click produces them.
            Ui.Call(g, "OnMouseDown", at);
            Ui.Call(g, "OnMouseUp", at);
        }

        static void DoubleClick(DataGridView g, int column, int row)
        {
            // A press with Clicks 1, then one with Clicks 2, then the DoubleClick event follow the
            // order a mouse gives, so handlers on either the click or the double-click event run.
            Press(g, column, row, 1);
            Press(g, column, row, 2);
            Ui.Call(g, "OnDoubleClick", EventArgs.Empty);
        }

        // A click on the cell, the text typed into its edit box, kept as the cursor moves on.
        static void Type(DataGridView g, int column, int row, object text)
        {
            Press(g, column, row, 1);
            // BeginEdit(false) opens the cell's edit box without selecting its text.
            // EditingControl exists only while editing, so Text is set after it. EndEdit then
            // commits the text to the cell value.
            g.BeginEdit(false);
            g.EditingControl.Text = Convert.ToString(text);
            g.EndEdit();
        }

        // Enters a line in the given grid row as the user does: the first line in the grid's empty
        // row, the next one in the row below. A click into the row, a double-click on the account
        // code picks the moin in SearchHesab_Frm, one on the account name picks the tafsili in
        // SearchTafsili_Frm, then the description and the amounts are typed into their cells.
        static string[] Line(Sanad_Frm f, int row, string moin, string tafsili, string sharh, int bed, int bes)
        {
            DataGridView g = Grid(f, "GridView_Sanad");
            string[] listed = null;
            // Column 4 holds the moin code, 6 the account name, 7 the description, 8 the debit and
            // 9 the credit. This first press makes the row current before the double-clicks.
            Press(g, 4, row, 1);
            // Each answer is set up before the double-click that opens its dialog.
            Ui.Answer<SearchHesab_Frm>(s => Pick(s, "GridView_Col", "code_moin", moin, "GridView_Col_DoubleClick"));
            DoubleClick(g, 4, row);
            Ui.Answer<SearchTafsili_Frm>(s =>
            {
                // The tafsili dialog's list is recorded before the pick, so a test can check that
                // it offered only the accounts of the line's moin.
                listed = Column(Grid(s, "GridView_Col"), "code_asli");
                Pick(s, "GridView_Col", "HesabType", tafsili, "GridView_Col_DoubleClick");
            });
            DoubleClick(g, 6, row);
            Type(g, 7, row, sharh);
            Type(g, 8, row, bed);
            Type(g, 9, row, bes);
            return listed;
        }

        static string[] Rows(DataTable t)
        {
            // Each row becomes one pipe-joined string, so whole rows compare as single array
            // entries.
            return t.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(Convert.ToString))).ToArray();
        }

        [Fact]
        public void ApprovedVoucherStoresLinesAndTotalsAndIsFoundByNumber()
        {
            Ui.Run(() =>
            {
                MainFrm main = Start();
                Sanad_Frm f = NewVoucher(main, "7", "فروش روز");
                // A saved voucher starts with zero debit and credit totals, and the main form's
                // lbl_sanad counts it.
                Assert.Equal(new[] { "7|1403/01/15|فروش روز|0|0" }, Rows(TestDb.Query("Select sh_sanad,date_sanad,descript_sanad,pbedehkar,pbestankar From TblSanad")));
                Assert.Equal("1", Ui.Get<ToolStripStatusLabel>(main, "lbl_sanad").Text);

                // The tafsili picker lists only the accounts of the line's moin.
                Assert.Equal(new[] { "1101001", "1101002" }, Line(f, 0, "1101", "صندوق شعبه", "دریافت نقدی", 150000, 0));
                DataGridView g = Grid(f, "GridView_Sanad");
                // Column 1 holds the radif, numbered from 1 for the first line.
                Assert.Equal("1|1101|صندوق شعبه", g[1, 0].Value + "|" + g[4, 0].Value + "|" + g[6, 0].Value);
                Assert.Equal("//صندوق", Ui.Get<Label>(f, "lbl_hesab").Text);
                Assert.Equal(new[] { "4101001" }, Line(f, 1, "4101", "فروش نقدی", "فروش", 0, 150000));
                Assert.Equal("2", Convert.ToString(g[1, 1].Value));

                // Approval needs equal sums, here 150000 on each side. It reports the voucher as
                // balanced and stores both lines.
                Ui.Click(f, "btn_taid");
                Assert.Equal("تراز است", Ui.Get<Label>(f, "lbl_error").Text);
                Assert.Contains(Ui.Messages, m => m.Contains("تایید و ثبت سند"));
                // Exactly the two lines entered, each under its own tafsili account.
                Assert.Equal(new[] { "1|7|1101002|1101|صندوق شعبه|دریافت نقدی|150000|0", "2|7|4101001|4101|فروش نقدی|فروش|0|150000" },
                    Rows(TestDb.Query("Select radif,sh_sanad,code_asli,code_moin,name_hesab,sharh,price_bed,price_bes From TblSanad_Details Order By ID")));
                Assert.Equal(new[] { "150000|150000" }, Rows(TestDb.Query("Select pbedehkar,pbestankar From TblSanad")));

                // Found again by its number in a fresh form.
                Sanad_Frm again = Ui.Open<Sanad_Frm>(main, "btn_sanad");
                Ui.Set(again, "txt_shsanad", "7");
                // Enter in the number box loads the stored voucher with its description and lines.
                Ui.Key(again, "txt_shsanad", Keys.Enter);
                Assert.Equal("فروش روز", Ui.Get<Control>(again, "txt_descript").Text);
                Assert.Equal(new[] { "دریافت نقدی", "فروش" }, Column(Grid(again, "GridView_Sanad"), "sharh"));
                // Approving the loaded voucher again stores its lines once.
                Ui.Click(again, "btn_taid");
                Assert.Equal(2, TestDb.Query("Select * From TblSanad_Details").Rows.Count);
                // Delete takes the voucher on screen: none after a new one is cancelled, and a
                // voucher saved after the loaded one is that one.
                Ui.Click(again, "btn_new");
                Ui.Click(again, "btn_cancel");
                // After new and cancel no voucher is on screen, so this delete leaves voucher 7 in
                // place.
                Ui.Click(again, "btn_delete");
                Ui.Click(again, "btn_new");
                Ui.Set(again, "txt_shsanad", "8");
                Ui.Click(again, "btn_save");
                // This delete removes voucher 8, saved just before. Voucher 7 and its two lines
                // remain.
                Ui.Click(again, "btn_delete");
                Assert.Equal(new[] { "7" }, Rows(TestDb.Query("Select sh_sanad From TblSanad")));
                Assert.Equal(2, TestDb.Query("Select * From TblSanad_Details").Rows.Count);
                Ui.Set(again, "txt_shsanad", "70");
                Ui.Key(again, "txt_shsanad", Keys.Enter);
                Assert.Contains(Ui.Messages, m => m.Contains("سندی با این شماره وجود ندارد"));
            });
        }

        [Fact]
        public void VoucherListCountsSearchesAndPicksIntoTheForm()
        {
            Ui.Run(() =>
            {
                MainFrm main = Start();
                // Rows are inserted straight into the tables. Voucher 8 has unequal totals of 900
                // and 400 and only one line.
                TestDb.Exec("Insert Into TblSanad (sh_sanad,date_sanad,descript_sanad,pbedehkar,pbestankar) Values('7','1403/01/15','فروش روز',1500000,1500000),('8','1403/01/16','خرید اثاثیه',900,400)");
                TestDb.Exec("Insert Into TblSanad_Details (radif,sh_sanad,code_moin,sharh,price_bed,price_bes) Values(1,'7','1101','الف',1500000,0),(2,'7','4101','ب',0,1500000),(1,'8','1101','ج',900,0)");

                SearchSanad_Frm list = Ui.Open<SearchSanad_Frm>(main, "list_asnad");
                // The list opens as an MDI child of the main form.
                Assert.True(list.IsMdiChild);
                Assert.Equal("2", Ui.Get<Label>(list, "lbl_count").Text);
                // Typing in the search box filters the list at once, and lbl_count follows it from
                // 2 to 1.
                Ui.Set(list, "txt_search", "خرید");
                Assert.Equal("1", Ui.Get<Label>(list, "lbl_count").Text);
                Assert.Equal(new[] { "8" }, Column(Grid(list, "GridView_Sanad"), "sh_sanad"));

                Sanad_Frm f = Open(main);
                Ui.Answer<SearchSanad_Frm>(s => Pick(s, "GridView_Sanad", "sh_sanad", "8", "GridView_Sanad_DoubleClick"));
                Ui.Click(f, "btn_find1");
                // The price boxes show the stored totals. 900 shows no separator, while 1500000
                // shows as 1,500,000 at the second load.
                Assert.Equal("8|1403/01/16|خرید اثاثیه|900|400", string.Join("|", new[] { "txt_shsanad", "txt_date_sanad", "txt_descript", "txt_bprice", "txt_sprice" }.Select(n => Ui.Get<Control>(f, n).Text)));
                // The balance label compares the two totals, and 900 against 400 is not balanced.
                Assert.Equal("تراز نیست", Ui.Get<Label>(f, "lbl_error").Text);
                // Only voucher 8's single line is shown, none of voucher 7's.
                Assert.Equal(new[] { "ج" }, Column(Grid(f, "GridView_Sanad"), "sharh"));

                Ui.Answer<SearchSanad_Frm>(s => Pick(s, "GridView_Sanad", "sh_sanad", "7", "GridView_Sanad_DoubleClick"));
                Ui.Click(f, "btn_find1");
                Assert.Equal("1,500,000", Ui.Get<Control>(f, "txt_bprice").Text);
                Assert.Equal("تراز است", Ui.Get<Label>(f, "lbl_error").Text);
                // Loading voucher 7 replaces the grid with its two lines.
                Assert.Equal(new[] { "الف", "ب" }, Column(Grid(f, "GridView_Sanad"), "sharh"));
            });
        }

        [Fact]
        public void UnbalancedVoucherIsRefusedWithNothingStored()
        {
            Ui.Run(() =>
            {
                MainFrm main = Start();
                Sanad_Frm f = NewVoucher(main, "9", "ناتراز");
                Line(f, 0, "1101", "صندوق مرکزی", "بدهکار", 1000, 0);
                // Debit 1000 against credit 999 leaves the voucher unbalanced by 1.
                Line(f, 1, "4101", "فروش نقدی", "بستانکار", 0, 999);
                // Searches closed without a pick, the account search after a double-click on its
                // empty result, leave the line as it was.
                DataGridView g = Grid(f, "GridView_Sanad");
                // The account search is filtered to a text with no match, so the double-click has
                // no row to pick. The line's moin must stay 1101.
                Ui.Answer<SearchHesab_Frm>(s => { Ui.Set(s, "txt_msearch", "هیچ"); Ui.Call(s, "GridView_Col_DoubleClick", null, EventArgs.Empty); });
                DoubleClick(g, 4, 0);
                // The tafsili dialog is closed without a pick.
                Ui.Answer<SearchTafsili_Frm>(s => { });
                DoubleClick(g, 6, 0);
                // Column 3 holds code_asli, 1101001, from tafsili 001 under moin 1101.
                Assert.Equal("1101|1101001|صندوق مرکزی", g[4, 0].Value + "|" + g[3, 0].Value + "|" + g[6, 0].Value);
                Ui.Click(f, "btn_taid");
                Assert.Equal("تراز نیست", Ui.Get<Label>(f, "lbl_error").Text);
                // txt_sprice still shows the credit sum 999 after the refusal.
                Assert.Equal("999", Ui.Get<Control>(f, "txt_sprice").Text);
                Assert.Contains(Ui.Messages, m => m.Contains("سند تراز نیست"));
                // A refused approval stores no lines and no trial-balance rows, and it leaves the
                // voucher totals at 0.
                Assert.Empty(TestDb.Query("Select * From TblSanad_Details").Rows);
                Assert.Empty(TestDb.Query("Select * From TblTaraz").Rows);
                Assert.Equal(new[] { "0|0" }, Rows(TestDb.Query("Select pbedehkar,pbestankar From TblSanad")));
            });
        }

        [Fact]
        public void TrialBalanceFollowsEachApprovalAndReportsShowTheLines()
        {
            Ui.Run(() =>
            {
                MainFrm main = Start();
                Sanad_Frm f = NewVoucher(main, "1", "فروش");
                Line(f, 0, "1101", "صندوق مرکزی", "نقد", 500, 0);
                Line(f, 1, "4101", "فروش نقدی", "فروش", 0, 500);
                Ui.Click(f, "btn_taid");
                // With Select * the leading 0 is TblTaraz's first column. Each used moin gets one
                // row with its name and its debit and credit sums.
                Assert.Equal(new[] { "0|1101|صندوق|500|0", "0|4101|فروش کالا|0|500" }, Rows(TestDb.Query("Select * From TblTaraz Order By code_moin")));

                string[] lines = null;
                Ui.Answer<SanadReport_Frm>(r => lines = Column(Ui.Grid(r), "sharh"));
                // The voucher report lists the lines in entry order.
                Ui.Click(f, "btn_print_sanad");
                Assert.Equal(new[] { "نقد", "فروش" }, lines);

                // A second voucher pays 200 back out of cash: each moin sums both vouchers, and
                // 2101, with no line, gets no row.
                Sanad_Frm g = NewVoucher(main, "2", "برگشت");
                Line(g, 0, "4101", "فروش نقدی", "برگشت فروش", 200, 0);
                Line(g, 1, "1101", "صندوق شعبه", "پرداخت", 0, 200);
                Ui.Click(g, "btn_taid");
                // Voucher 2 debits 4101 by 200 and credits 1101 by 200. Added to voucher 1, moin
                // 1101 sums 500 debit and 200 credit, and 4101 sums 200 debit and 500 credit,
                // still one row per moin.
                string[] expected = { "1101|صندوق|500|200", "4101|فروش کالا|200|500" };
                Assert.Equal(expected, Rows(TestDb.Query("Select code_moin,name_moin,price_bed,price_bes From TblTaraz Order By code_moin")));

                string[] shown = null;
                // The report rows are sorted ordinally, so the comparison does not depend on the
                // report's own order.
                Ui.Answer<TarazReport_Frm>(r => shown = Ui.Grid(r).Rows.Cast<DataGridViewRow>()
                    .Select(x => string.Join("|", new[] { "code_moin", "name_moin", "price_bed", "price_bes" }.Select(c => Convert.ToString(x.Cells[c].Value))))
                    .OrderBy(s => s, StringComparer.Ordinal).ToArray());
                Ui.Click(main, "btn_report_tarazname");
                Assert.Equal(expected, shown);
            });
        }
    }
}
