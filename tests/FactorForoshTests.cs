using System;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using ValnoFen.Factor;
using ValnoFen.FirstForm;
using ValnoFen.ReportForm;
using ValnoFen.SearchForm;
using Xunit;

namespace ValnoFen.Tests
{
    public class FactorForoshTests
    {
        static void Goods(string code, string name, int stock)
        {
            TestDb.Exec("Insert Into TblAnbar (code_cala, mojodi, name_cala) Values(@c, @m, @n)",
                new MySqlParameter("@c", code), new MySqlParameter("@m", stock), new MySqlParameter("@n", name));
        }

        static int Stock(string code)
        {
            return Convert.ToInt32(TestDb.Query("Select mojodi From TblAnbar Where code_cala=@c", new MySqlParameter("@c", code)).Rows[0][0]);
        }

        /// <summary>Makes the row whose cell in a visible column holds the value the grid's current row.
        /// It doesn't throw (it also runs inside dialog answers); a missing row shows in the asserts after.</summary>
        static void Select(DataGridView grid, int column, string value)
        {
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells[column].Value.ToString() == value);
            if (row != null)
                grid.CurrentCell = row.Cells[column];
        }

        static int ViewerRows(Form report)
        {
            return Ui.Grid(Ui.Get<Control>(report, "crystalReportViewer1")).Rows.Count;
        }

        static void Deny(params int[] positions)
        {
            foreach (int p in positions)
            {
                object column = TestDb.Query("Select column_name From information_schema.columns Where table_schema=database() and table_name='TblPermission' and ordinal_position=@p", new MySqlParameter("@p", p + 1)).Rows[0][0];
                TestDb.Exec("Update TblPermission Set `" + column + "`=0");
            }
        }

        /// <summary>A new sales invoice saved through the form; its header boxes stay filled for lines.</summary>
        static FactorForosh_Frm NewInvoice(MainFrm main, string number)
        {
            FactorForosh_Frm f = Ui.Open<FactorForosh_Frm>(main, "btn_pfactor");
            Ui.Click(f, "btn_new");
            Ui.Set(f, "txt_shfactor", number);
            Ui.Set(f, "txt_code_seller", "1102001");
            Ui.Set(f, "txt_seller", "شرکت نمونه");
            Ui.Set(f, "txt_descript", "فروش " + number);
            Ui.Click(f, "btn_save");
            return f;
        }

        /// <summary>Adds a line, the goods picked through SearchCala_Frm as txt_code_cala's click opens it.</summary>
        static void AddLine(FactorForosh_Frm f, string radif, string code, string count, string price, string percent)
        {
            Ui.Answer<SearchCala_Frm>(s =>
            {
                Select(Ui.Get<DataGridView>(s, "GridView_Cala"), 1, code);
                Ui.Call(s, "GridView_Cala_DoubleClick", null, EventArgs.Empty);
            });
            Ui.Call(f, "txt_code_cala_Click", null, EventArgs.Empty);
            Ui.Set(f, "txt_id", radif);
            Ui.Set(f, "txt_count", count);
            Ui.Set(f, "txt_price", price);
            Ui.Set(f, "txt_percent", percent);
            Ui.Click(f, "btn_add");
        }

        [Fact]
        public void GoodsAreEnteredEditedAndDeletedInAnbar()
        {
            Ui.Run(() =>
            {
                TestDb.Reset();
                MainFrm main = Ui.Login("admin", "admin");
                Anbar_Frm a = Ui.Open<Anbar_Frm>(main, "btn_anbar");
                Assert.False(Ui.Get<Button>(a, "btn_save").Enabled);
                foreach (string[] g in new[] { new[] { "101", "قند", "20" }, new[] { "102", "چای", "7" } })
                {
                    Ui.Click(a, "btn_new");
                    Ui.Set(a, "txt_code_cala", g[0]);
                    Ui.Set(a, "txt_name_cala", g[1]);
                    Ui.Set(a, "txt_mojodi", g[2]);
                    Ui.Click(a, "btn_save");
                }
                Assert.Equal(2, TestDb.Query("Select * From TblAnbar").Rows.Count);
                Assert.Equal(20, Stock("101"));
                DataGridView grid = Ui.Get<DataGridView>(a, "GridView_Anbar");
                Assert.Equal(2, grid.Rows.Count);

                Select(grid, 1, "102");
                Ui.Call(a, "GridView_Anbar_Click", null, EventArgs.Empty);
                Assert.Equal("چای", Ui.Get<TextBox>(a, "txt_name_cala").Text);
                Ui.Set(a, "txt_mojodi", "9");
                Ui.Set(a, "txt_name_cala", "چای سبز");
                Ui.Click(a, "btn_edit");
                Assert.Equal("چای سبز", TestDb.Query("Select name_cala From TblAnbar Where code_cala='102'").Rows[0][0]);
                Assert.Equal(9, Stock("102"));
                Assert.Equal(20, Stock("101"));

                Select(grid, 1, "101");
                Ui.Call(a, "GridView_Anbar_Click", null, EventArgs.Empty);
                Ui.Click(a, "btn_delete");
                Assert.Equal("102", TestDb.Query("Select code_cala From TblAnbar").Rows.Cast<System.Data.DataRow>().Single()[0]);
                Assert.Single(grid.Rows.Cast<DataGridViewRow>());

                int rows = -1;
                Ui.Answer<AnbarReport_Frm>(r => rows = ViewerRows(r));
                Ui.Click(a, "btn_print");
                Assert.Equal(1, rows);
            });
        }

        [Fact]
        public void AnbarButtonsFollowPermissionColumns53To56()
        {
            Ui.Run(() =>
            {
                TestDb.Reset();
                Deny(53, 55, 56);
                MainFrm main = Ui.Login("admin", "admin");
                Anbar_Frm a = Ui.Open<Anbar_Frm>(main, "btn_anbar");
                Ui.Click(a, "btn_cancel");
                Assert.Equal(new[] { false, false, true, false, false },
                    new[] { "btn_new", "btn_save", "btn_edit", "btn_delete", "btn_print" }.Select(b => Ui.Get<Button>(a, b).Enabled).ToArray());
            });
        }

        [Fact]
        public void InvoiceIsSavedAndFoundByNumberAndBySearch()
        {
            Ui.Run(() =>
            {
                TestDb.Reset();
                MainFrm main = Ui.Login("admin", "admin");
                FactorForosh_Frm f = NewInvoice(main, "500");
                NewInvoice(main, "501").Close();
                Assert.Equal("شرکت نمونه", TestDb.Query("Select name_seller From TblSellFactor Where sh_factor='500'").Rows[0][0]);
                Assert.Equal(2, TestDb.Query("Select * From TblSellFactor").Rows.Count);

                Ui.Set(f, "txt_seller", "");
                Ui.Set(f, "txt_shfactor", "500");
                Ui.Key(f, "txt_shfactor", Keys.Enter);
                Assert.Equal("500", Ui.Get<string>(f, "sh_factor"));
                Assert.Equal("شرکت نمونه", Ui.Get<TextBox>(f, "txt_seller").Text);
                Assert.Equal("فروش 500", Ui.Get<TextBox>(f, "txt_descript").Text);

                Ui.Set(f, "txt_shfactor", "999");
                Ui.Key(f, "txt_shfactor", Keys.Enter);
                Assert.Contains(Ui.Messages, m => m.Contains("فاکتور فروشی با این شماره وجود ندارد"));

                // A double-click on an empty search result picks nothing.
                Ui.Answer<SearchSellFactor_Frm>(s =>
                {
                    Ui.Set(s, "txt_search", "هیچ");
                    Ui.Call(s, "GridView_Factor_DoubleClick", null, EventArgs.Empty);
                });
                Ui.Click(f, "btn_find1");
                Assert.Equal("500", Ui.Get<string>(f, "sh_factor"));

                int found = -1;
                Ui.Answer<SearchSellFactor_Frm>(s =>
                {
                    Ui.Set(s, "txt_search", "501");
                    DataGridView grid = Ui.Get<DataGridView>(s, "GridView_Factor");
                    found = grid.Rows.Count;
                    Select(grid, 3, "501");
                    Ui.Call(s, "GridView_Factor_DoubleClick", null, EventArgs.Empty);
                });
                Ui.Click(f, "btn_find1");
                Assert.Equal(1, found);
                Assert.Equal("501", Ui.Get<string>(f, "sh_factor"));
                Assert.Equal("501", Ui.Get<Control>(f, "txt_shfactor").Text);
                Assert.Equal("فروش 501", Ui.Get<TextBox>(f, "txt_descript").Text);
            });
        }

        [Fact]
        public void LinesTakeAndGiveBackStock()
        {
            Ui.Run(() =>
            {
                TestDb.Reset();
                Goods("101", "قند", 20);
                Goods("102", "چای", 4);
                MainFrm main = Ui.Login("admin", "admin");
                FactorForosh_Frm f = NewInvoice(main, "600");

                AddLine(f, "1", "101", "5", "200", "0");
                Assert.Equal(15, Stock("101"));
                Assert.Equal(4, Stock("102"));
                AddLine(f, "2", "102", "2", "1000", "0");
                Assert.Equal(2, Stock("102"));

                // more than the stock holds: refused with no success after it; no line is stored,
                // and the stock and the invoice total stay
                Assert.DoesNotContain(Ui.Messages, m => m.Contains("موجودی انبار منفی"));
                Assert.Equal("3,270", Ui.Get<Control>(f, "txt_sprice").Text);
                AddLine(f, "3", "101", "16", "100", "0");
                Assert.Contains("موجودی انبار منفی", Ui.Messages.Last());
                Assert.Equal(15, Stock("101"));
                Assert.Empty(TestDb.Query("Select * From TblSellFactor_Details Where radif=3").Rows);
                Assert.Equal("3,270", Ui.Get<Control>(f, "txt_sprice").Text);

                // removing line 1 gives its 5 back
                Select(Ui.Get<DataGridView>(f, "GridView_Factor"), 1, "1");
                Ui.Call(f, "GridView_Factor_Click", null, EventArgs.Empty);
                Ui.Click(f, "btn_remove");
                Assert.Equal(20, Stock("101"));
                Assert.Equal(2, Stock("102"));
                Assert.Empty(TestDb.Query("Select * From TblSellFactor_Details Where radif=1").Rows);
                Assert.Equal("2,180", Ui.Get<Control>(f, "txt_sprice").Text);
                Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("unanswered"));

                // the saved invoice renamed keeps its lines, and deleted it gives their stock back
                Ui.Set(f, "txt_shfactor", "601");
                Ui.Click(f, "btn_edit");
                Assert.Equal("601", TestDb.Query("Select sh_factor From TblSellFactor_Details").Rows[0][0]);
                Ui.Click(f, "btn_delete");
                Assert.Equal(4, Stock("102"));
                Assert.Equal(20, Stock("101"));
                Assert.Empty(TestDb.Query("Select * From TblSellFactor_Details").Rows);
                Assert.Empty(TestDb.Query("Select * From TblSellFactor").Rows);
            });
        }

        [Fact]
        public void TotalsTakeNinePercentTaxTruncatedAndTheDiscount()
        {
            Ui.Run(() =>
            {
                TestDb.Reset();
                Goods("101", "قند", 20);
                MainFrm main = Ui.Login("admin", "admin");
                FactorForosh_Frm f = NewInvoice(main, "610");
                AddLine(f, "1", "101", "3", "1250", "10");
                System.Data.DataRow line = TestDb.Query("Select * From TblSellFactor_Details").Rows[0];
                Assert.Equal(new object[] { "101", "قند", 3, 1250, 3750, 10, 337, 3712 },
                    new[] { "code_cala", "name_cala", "count", "price", "price_col", "percents", "malyat", "price_result" }.Select(c => line[c] is string ? line[c] : (object)Convert.ToInt32(line[c])).ToArray());
                // the invoice total is the sum of its lines' final prices, also when found again
                Assert.Equal("3,712", Ui.Get<Control>(f, "txt_sprice").Text);
                // a cleared price box is no error
                Ui.Set(f, "txt_price", "");
                Ui.Key(f, "txt_shfactor", Keys.Enter);
                Assert.Equal("3,712", Ui.Get<Control>(f, "txt_sprice").Text);
            });
        }

        [Fact]
        public void ReportsShowTheirInvoiceLines()
        {
            Ui.Run(() =>
            {
                TestDb.Reset();
                Goods("101", "قند", 50);
                Goods("102", "چای", 50);
                MainFrm main = Ui.Login("admin", "admin");
                FactorForosh_Frm f = NewInvoice(main, "700");
                AddLine(f, "1", "101", "1", "100", "0");
                AddLine(f, "2", "102", "1", "100", "0");
                FactorForosh_Frm g = NewInvoice(main, "701");
                AddLine(g, "1", "101", "1", "100", "0");

                Ui.Set(f, "txt_shfactor", "700");
                Ui.Key(f, "txt_shfactor", Keys.Enter);
                int rows = -1;
                Ui.Answer<FactorSellReport_Frm>(r => rows = ViewerRows(r));
                Ui.Click(f, "btn_print");
                Assert.Equal(2, rows);

                Ui.Answer<ListFactorSellReport_Frm>(r => rows = ViewerRows(r));
                Ui.Click(main, "btn_report_forosh");
                Assert.Equal(3, rows);

                Ui.Answer<AnbarReport_Frm>(r => rows = ViewerRows(r));
                Ui.Click(Ui.Open<Anbar_Frm>(main, "btn_anbar"), "btn_print");
                Assert.Equal(2, rows);
                Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("unanswered"));
            });
        }
    }
}
