/*
 * Drives the purchase-invoice form end to end against a test database: each test resets the
 * tables, logs in, opens FactorKharid_Frm from the main form and works it through the Ui helpers,
 * then checks the rows read back with TestDb. The helpers build on one another. OpenInvoice seeds
 * goods 101 and 102 and loads invoice 601. AddLine picks goods 101 through the goods search and
 * adds a line. EditLine reselects the first grid row with Pick before it changes the count. Search
 * and report forms are answered by callbacks given to Ui.Answer, which record what those forms
 * show into locals that are checked after the click that opens them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using ValnoFen.Factor;
using ValnoFen.ReportForm;
using ValnoFen.SearchForm;
using Xunit;

namespace ValnoFen.Tests
{
    public class FactorKharidTests
    {
        static int Stock(string code)
        {
            // Takes the first row without a check, so the goods code must already be seeded;
            // mojodi is the stock that purchase lines raise.
            return Convert.ToInt32(TestDb.Query("Select mojodi From TblAnbar Where code_cala=@c", new MySqlParameter("@c", code)).Rows[0][0]);
        }

        static DataTable Lines()
        {
            // Reads the lines of every invoice as code, count, line total, tax and final price, in
            // the column order the tests compare with ItemArray.
            return TestDb.Query("Select code_cala, count, price_col, malyat, price_result From TblBuyFactor_Details");
        }

        /// <summary>Makes a row of the form's grid current and runs its click or double-click handler.</summary>
        static void Pick(Form form, string grid, string handler)
        {
            DataGridView g = Ui.Get<DataGridView>(form, grid);
            // Making the first visible cell of row 0 current selects that row for the handler to
            // read, so the grid must hold at least one row.
            g.CurrentCell = g.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Ui.Call(form, handler, g, EventArgs.Empty);
        }

        /// <summary>Logs in, puts goods 101 in stock and opens the purchase form on invoice 601.</summary>
        static FactorKharid_Frm OpenInvoice(int stock)
        {
            TestDb.Reset();
            // Goods 102 starts at zero, so a line moved onto it shows exactly the count it gains.
            TestDb.Exec("Insert Into TblAnbar (code_cala, mojodi, name_cala) Values('101', @m, 'پیچ'), ('102', 0, 'مهره')", new MySqlParameter("@m", stock));
            TestDb.Exec("Insert Into TblBuyFactor (code_seller, name_seller, sh_factor, date_factor, descript_factor) Values('7', 'پارس', '601', '1402/05/01', '')");
            FactorKharid_Frm f = Ui.Open<FactorKharid_Frm>(Ui.Login("admin", "admin"), "btn_kfactor");
            Ui.Set(f, "txt_shfactor", "601");
            // Enter in the number box loads invoice 601, so the lines added afterwards belong to
            // it.
            Ui.Key(f, "txt_shfactor", Keys.Enter);
            return f;
        }

        /// <summary>Picks goods 101 through SearchCala_Frm and adds a line of count × 1,250 at 10% off.</summary>
        static void AddLine(FactorKharid_Frm f, string count)
        {
            // Registered before the click, so the goods search returns code 101 without user
            // input.
            Ui.Answer<SearchCala_Frm>(s => { s.code_cala = "101"; s.name_cala = "پیچ"; });
            Ui.Call(f, "txt_code_cala_Click", null, EventArgs.Empty);
            Ui.Set(f, "txt_id", "1");
            Ui.Set(f, "txt_count", count);
            Ui.Set(f, "txt_price", "1250");
            Ui.Set(f, "txt_percent", "10");
            Ui.Click(f, "btn_add");
        }

        /// <summary>
        /// Reselects the first row, which fills the line fields, changes only the count and
        /// updates; the stock moves by the difference between the new count and the old one.
        /// </summary>
        static void EditLine(FactorKharid_Frm f, string count)
        {
            Pick(f, "GridView_Factor", "GridView_Factor_Click");
            Ui.Set(f, "txt_count", count);
            Ui.Click(f, "btn_update");
        }

        [Fact]
        public void SavedInvoiceIsFoundByNumberAndBySearch()
        {
            Ui.Run(() =>
            {
                TestDb.Reset();
                // Seller account 7; its HesabType text is what the saved invoice stores as the
                // seller name.
                TestDb.Exec("Insert Into TblHesabTafsili (code_tafsili1, code_tafsili2, HesabType, code_moin, code_asli) Values('7', '7', 'شرکت پارس', '1102', '11027')");
                MainFrm main = Ui.Login("admin", "admin");
                FactorKharid_Frm f = Ui.Open<FactorKharid_Frm>(main, "btn_kfactor");
                Ui.Click(f, "btn_new");
                Assert.False(Ui.Get<Button>(f, "btn_new").Enabled);
                string date = Ui.Get<MaskedTextBox>(f, "txt_date_factor").Text;
                // The new invoice gets today's date as yyyy/MM/dd, with a year beginning with 13
                // or 14.
                Assert.Matches(@"^1[34]\d\d/\d\d/\d\d$", date);
                Ui.Set(f, "txt_shfactor", "501");
                Ui.Set(f, "txt_descript", "خرید اول");
                // The person search answers by double-clicking its first row, which is the only
                // account seeded.
                Ui.Answer<SearchPerson_Frm>(p => Pick(p, "GridView_Col", "GridView_Col_DoubleClick"));
                Ui.Click(f, "btn_find_user");
                Ui.Click(f, "btn_save");
                DataRow row = TestDb.Query("Select * From TblBuyFactor").Rows.Cast<DataRow>().Single();
                // Skip(1) drops the first column, so the rest must be seller code, seller name,
                // number, date and description, in that order.
                Assert.Equal(new object[] { "7", "شرکت پارس", "501", date, "خرید اول" }, row.ItemArray.Skip(1));
                Assert.Equal("1", Ui.Get<Label>(f, "lbl_count").Text);
                Assert.True(Ui.Get<Button>(f, "btn_edit").Enabled);

                FactorKharid_Frm g = Ui.Open<FactorKharid_Frm>(main, "btn_kfactor");
                Ui.Set(g, "txt_shfactor", "999");
                Ui.Key(g, "txt_shfactor", Keys.Enter);
                // An unknown number only shows a message, and the next Enter on the same form
                // still loads 501.
                Assert.Contains(Ui.Messages, m => m.Contains("فاکتور خریدی با این شماره وجود ندارد"));
                Ui.Set(g, "txt_shfactor", "501");
                Ui.Key(g, "txt_shfactor", Keys.Enter);
                Assert.Equal("شرکت پارس", Ui.Get<TextBox>(g, "txt_seller").Text);
                Assert.Equal("خرید اول", Ui.Get<TextBox>(g, "txt_descript").Text);
                Assert.Equal(date, Ui.Get<MaskedTextBox>(g, "txt_date_factor").Text);

                FactorKharid_Frm h = Ui.Open<FactorKharid_Frm>(main, "btn_kfactor");
                string[] counts = new string[2];
                // The counts go into an array because they are read inside the search-form
                // callback and checked after btn_find1 returns; text that matches nothing gives 0,
                // and part of the seller name gives 1.
                Ui.Answer<SearchBuyFactor_Frm>(s =>
                {
                    Ui.Set(s, "txt_search", "هیچ");
                    counts[0] = Ui.Get<Label>(s, "lbl_count").Text;
                    Ui.Set(s, "txt_search", "پارس");
                    counts[1] = Ui.Get<Label>(s, "lbl_count").Text;
                    Pick(s, "GridView_Factor", "GridView_Factor_DoubleClick");
                });
                Ui.Click(h, "btn_find1");
                Assert.Equal(new[] { "0", "1" }, counts);
                Assert.Equal("501", Ui.Get<TextBox>(h, "txt_shfactor").Text);
                Assert.Equal("شرکت پارس", Ui.Get<TextBox>(h, "txt_seller").Text);

                string listed = null;
                Ui.Answer<SearchBuyFactor_Frm>(s => listed = Ui.Get<Label>(s, "lbl_count").Text);
                // The main menu's list opens the same search form unfiltered, and it lists the
                // single invoice.
                Ui.Click(main, "list_factor_buy");
                Assert.Equal("1", listed);

                // The loaded invoice is edited by its number (which may change) and then deleted.
                Ui.Set(h, "txt_shfactor", "502");
                Ui.Click(h, "btn_edit");
                Assert.Equal("502", TestDb.Query("Select sh_factor From TblBuyFactor").Rows[0][0]);
                Ui.Click(h, "btn_delete");
                Assert.Empty(TestDb.Query("Select * From TblBuyFactor").Rows);
            });
        }

        [Fact]
        public void LinesRaiseApplyTheDifferenceAndLowerTheStock()
        {
            Ui.Run(() =>
            {
                FactorKharid_Frm f = OpenInvoice(10);
                AddLine(f, "3");
                // 3 × 1,250 = 3,750; tax 337 (9%, truncated); discount 375; final 3,712.
                Assert.Equal(new object[] { "101", 3, 3750, 337, 3712 }, Lines().Rows[0].ItemArray);
                // Buying adds to stock: 10 + 3 = 13.
                Assert.Equal(13, Stock("101"));
                // The total box shows the final price with a thousands separator.
                Assert.Equal("3,712", Ui.Get<TextBox>(f, "txt_sprice").Text);

                // Raising the count from 3 to 5 adds only the difference, 13 + 2 = 15. The tax of
                // 562 is 9% of 6,250 truncated, and 6,250 + 562 − 625 = 6,187.
                EditLine(f, "5");
                Assert.Equal(15, Stock("101"));
                Assert.Equal(new object[] { "101", 5, 6250, 562, 6187 }, Lines().Rows[0].ItemArray);
                // Lowering the count to 2 takes 3 back: 15 − 3 = 12.
                EditLine(f, "2");
                Assert.Equal(12, Stock("101"));

                Pick(f, "GridView_Factor", "GridView_Factor_Click");
                // Ui.Reply answers the confirmation, and No leaves both the line and the stock
                // untouched.
                Ui.Reply = DialogResult.No;
                Ui.Click(f, "btn_remove");
                Assert.Equal(12, Stock("101"));
                Ui.Reply = DialogResult.Yes;
                Ui.Click(f, "btn_remove");
                // Yes removes the line and takes its count of 2 off: 12 − 2 = 10.
                Assert.Equal(10, Stock("101"));
                Assert.Empty(Lines().Rows);
                Assert.Equal("0", Ui.Get<TextBox>(f, "txt_sprice").Text);
                Assert.DoesNotContain(Ui.Messages, m => m.Contains("منفی"));

                // renamed, the invoice keeps its lines; deleted, it takes their count off the stock
                AddLine(f, "3");
                Ui.Set(f, "txt_shfactor", "602");
                Ui.Click(f, "btn_edit");
                // Renaming the invoice carries its new number over to its lines.
                Assert.Equal("602", TestDb.Query("Select sh_factor From TblBuyFactor_Details").Rows[0][0]);
                Ui.Click(f, "btn_delete");
                // Deleting the invoice takes its 3 off again, from 13 back to 10, and removes its
                // lines.
                Assert.Equal(10, Stock("101"));
                Assert.Empty(Lines().Rows);
            });
        }

        [Fact]
        public void ChangesThatWouldMakeStockNegativeAreRefused()
        {
            Ui.Run(() =>
            {
                FactorKharid_Frm f = OpenInvoice(0);
                AddLine(f, "4");
                Assert.Equal(4, Stock("101"));
                // Stock drops to 1, as if 3 of the 4 bought had since been sold.
                TestDb.Exec("Update TblAnbar Set mojodi=1 Where code_cala='101'");

                // Lowering the count to 1 would take 3 off and leave 1 − 3 = −2, so the change is
                // refused with one message.
                EditLine(f, "1");
                Assert.Single(Ui.Messages, m => m.Contains("موجودی انبار منفی"));
                Pick(f, "GridView_Factor", "GridView_Factor_Click");
                Ui.Click(f, "btn_remove");
                // Removing the line would leave 1 − 4 = −3, so a second message appears and both
                // the stock and the count stay as they were.
                Assert.Equal(2, Ui.Messages.Count(m => m.Contains("موجودی انبار منفی")));
                Assert.Equal(1, Stock("101"));
                Assert.Equal(4, Lines().Rows[0][1]);

                // A line moved to other goods takes its old count off the old goods and puts the new
                // count on the new ones.
                TestDb.Exec("Update TblAnbar Set mojodi=10 Where code_cala='101'");
                Pick(f, "GridView_Factor", "GridView_Factor_Click");
                Ui.Set(f, "txt_code_cala", "102");
                Ui.Set(f, "txt_count", "2");
                Ui.Click(f, "btn_update");
                // 10 − 4 = 6 on goods 101, and 0 + 2 = 2 on goods 102.
                Assert.Equal(6, Stock("101"));
                Assert.Equal(2, Stock("102"));

                // nor is an invoice deleted whose bought goods have since been sold
                TestDb.Exec("Update TblAnbar Set mojodi=1 Where code_cala='102'");
                Ui.Click(f, "btn_delete");
                // Deleting would leave 1 − 2 = −1 on goods 102, so a third message appears and
                // nothing changes.
                Assert.Equal(3, Ui.Messages.Count(m => m.Contains("موجودی انبار منفی")));
                Assert.Equal(1, Stock("102"));
                Assert.Single(Lines().Rows);
            });
        }

        [Fact]
        public void ReportsShowTheInvoiceLines()
        {
            Ui.Run(() =>
            {
                FactorKharid_Frm f = OpenInvoice(0);
                // Invoice 602 and the detail rows go straight into the tables, so the reports must
                // read them from the database.
                TestDb.Exec("Insert Into TblBuyFactor (sh_factor) Values('602')");
                TestDb.Exec("Insert Into TblBuyFactor_Details (radif, sh_factor, code_cala, count) Values(1, '601', '101', 1), (2, '601', '102', 2), (1, '602', '101', 3)");
                string[] shown = null;
                Ui.Answer<FactorKharidReport_Frm>(r => shown = Ui.Grid(r).Rows.Cast<DataGridViewRow>().Select(x => x.Cells["sh_factor"].Value + ":" + x.Cells["name_seller"].Value).ToArray());
                Ui.Click(f, "btn_print");
                // Print shows only the two lines of the open invoice 601, each carrying the seller
                // name from the invoice header.
                Assert.Equal(new[] { "601:پارس", "601:پارس" }, shown);

                int all = 0;
                Ui.Answer<ListFactorKharidReport_Frm>(r => all = Ui.Grid(r).Rows.Count);
                // OpenInvoice keeps no reference to the main form, so the most recently opened
                // MainFrm is used.
                Ui.Click(Application.OpenForms.OfType<MainFrm>().Last(), "btn_report_kharid");
                // The list report shows all three lines across both invoices.
                Assert.Equal(3, all);
            });
        }

        [Fact]
        public void ButtonsFollowTheBuyPermissions()
        {
            Ui.Run(() =>
            {
                TestDb.Reset();
                // Clears the new, print and remove buy permissions on every row of TblPermission.
                TestDb.Exec("Update TblPermission Set buy_new=0, buy_print=0, buy_remove=0");
                FactorKharid_Frm f = Ui.Open<FactorKharid_Frm>(Ui.Login("admin", "admin"), "btn_kfactor");
                Ui.Click(f, "btn_cancel");
                // These four buttons stay enabled after cancel, and the other four must be
                // disabled; the button's name is passed as the failure message.
                string[] on = { "btn_edit", "btn_delete", "btn_add", "btn_update" };
                foreach (string b in new[] { "btn_new", "btn_save", "btn_print", "btn_remove" }.Concat(on))
                    Assert.True(Ui.Get<Button>(f, b).Enabled == on.Contains(b), b);
            });
        }
    }
}
