/*
 * A Windows Forms screen that records sales invoices. Each invoice is a header row in
 * TblSellFactor with line rows in TblSellFactor_Details, and stock in TblAnbar changes as lines
 * are added, changed or removed. A header is loaded by typing its number and pressing Enter, or
 * through the search dialog; either way the sh_factor field is set, and edit, delete and print use
 * that field as their key. Lines are typed into a row of boxes whose amounts come from
 * AccountPrice. Add, update and remove write the line, change stock, rebind the grid, re-total it
 * and clear the boxes. Selecting a grid row copies it into the boxes through RowIndex, which sets
 * id_cala and premojodi for update and remove.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySqlConnector;

namespace ValnoFen.Factor
{
    public partial class FactorForosh_Frm : Form
    {
        /// <summary>
        /// Shared database helper. Every method opens it with connect and closes it with disconnect
        /// around its own commands, so one method calling another must disconnect first.
        /// </summary>
        Class.DataBase dbs = new Class.DataBase();
        /// <summary>
        /// sh_factor is the invoice number of the loaded header. It is set by the number lookup,
        /// the search dialog, save and edit, and it is the WHERE key for edit, delete and print
        /// regardless of what the number box shows.
        /// </summary>
        public string id, sh_factor, code_cala;
        /// <summary>
        /// ID of the selected line, read from hidden grid column 0 by RowIndex; btn_update and
        /// btn_remove use it in their WHERE clauses.
        /// </summary>
        public string id_cala;
        /// <summary>
        /// Form-level table reused by Permission_User, CountRows and the number lookup; each call
        /// replaces it. The stock methods declare their own local dt instead.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// percent holds the discount amount last computed in GridView_Factor_RowEnter.
        /// mojodi_anbar is the last stock figure computed by the stock methods. premojodi is the
        /// selected line's count before editing, which UpdateAnbar adds back.
        /// </summary>
        public int percent, mojodi_anbar,premojodi;

        public FactorForosh_Frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal: O'Brien becomes
        /// O''Brien. Null passes through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Enables buttons from the user's row in TblPermission. Columns 28 to 34 map in order to
        /// new, edit, delete, print, add, update and remove. The query must return at least one
        /// row, or Rows[0] throws. Save is only ever disabled here, never enabled. Callers run this
        /// after Disable_Btn so the stored permissions override the mode buttons.
        /// </summary>
        public void Permission_User()
        {
            dbs.connect();
            dt = dbs.select("Select * From TblPermission Where username='" + SqlText(Class.Class_Variable.username) + "'");
            if (Convert.ToBoolean(dt.Rows[0][28]))
                btn_new.Enabled = true;
            else
            {
                btn_new.Enabled = false;
                btn_save.Enabled = false;
            }

            if (Convert.ToBoolean(dt.Rows[0][29]))
                btn_edit.Enabled = true;
            else 
                btn_edit.Enabled = false;

            if (Convert.ToBoolean(dt.Rows[0][30]))
                btn_delete.Enabled = true;
            else 
                btn_delete.Enabled = false;

            if (Convert.ToBoolean(dt.Rows[0][31]))
                btn_print.Enabled = true;
            else 
                btn_print.Enabled = false;

            if (Convert.ToBoolean(dt.Rows[0][32]))
                btn_add.Enabled = true;
            else 
                btn_add.Enabled = false;

            if (Convert.ToBoolean(dt.Rows[0][33]))
                btn_update.Enabled = true;
            else 
                btn_update.Enabled = false;

            if (Convert.ToBoolean(dt.Rows[0][34]))
                btn_remove.Enabled = true;
            else 
                btn_remove.Enabled = false;

            dbs.disconnect();
        }

        /// <summary>
        /// Clears only the line-entry boxes and resets the amounts to "0". The header boxes and the
        /// grid are left alone, so the loaded invoice stays on screen after a line is added.
        /// </summary>
        public void Empty()
        {
            txt_id.Text = null;
            txt_code_cala.Text = null;
            txt_name_cala.Text = null;
            txt_des_cala.Text = null;
            txt_count.Text = "0";
            txt_price.Text = "0";
            txt_price_col.Text = "0";
            txt_percent.Text = "0";
            txt_malyat.Text = "0";
            txt_price_result.Text = "0";
        }

        /// <summary>
        /// Labels, hides and sizes the grid columns by position, so the details query must return
        /// at least 12 columns in this order. Column 0 (line ID) and column 2 (invoice number) are
        /// hidden. It runs after every rebind because rebinding can regenerate the columns.
        /// </summary>
        public void HeaderText()
        {
            GridView_Factor.Columns[1].HeaderText = "ردیف";
            GridView_Factor.Columns[3].HeaderText = "کد کالا";
            GridView_Factor.Columns[4].HeaderText = "نام کالا";
            GridView_Factor.Columns[5].HeaderText = "شرح کالا";
            GridView_Factor.Columns[6].HeaderText = "تعداد";
            GridView_Factor.Columns[7].HeaderText = "مبلغ کالا";
            GridView_Factor.Columns[8].HeaderText = "مبلغ کل";
            GridView_Factor.Columns[9].HeaderText = "درصد تخفیف";
            GridView_Factor.Columns[10].HeaderText = "مالیات";
            GridView_Factor.Columns[11].HeaderText = "مبلغ نهایی";

            GridView_Factor.Columns[0].Visible = false;
            GridView_Factor.Columns[2].Visible = false;

            GridView_Factor.Columns[1].Width = 45;
            GridView_Factor.Columns[3].Width = 85;
            GridView_Factor.Columns[4].Width = 192;
            GridView_Factor.Columns[5].Width = 200;
            GridView_Factor.Columns[6].Width = 50;
            GridView_Factor.Columns[7].Width = 90;
            GridView_Factor.Columns[8].Width = 90;
            GridView_Factor.Columns[9].Width = 50;
            GridView_Factor.Columns[10].Width = 95;
            GridView_Factor.Columns[11].Width = 115;

            GridView_Factor.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridView_Factor.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridView_Factor.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridView_Factor.Columns[5].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridView_Factor.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridView_Factor.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridView_Factor.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridView_Factor.Columns[9].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridView_Factor.Columns[10].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridView_Factor.Columns[11].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            GridView_Factor.DefaultCellStyle.Font = new Font("B Nazanin", 12, FontStyle.Bold);
            GridView_Factor.ColumnHeadersDefaultCellStyle.Font = new Font("B Nazanin", 12, FontStyle.Bold);
        }

        /// <summary>
        /// Binds the grid to the lines whose invoice number equals the number box. At form load the
        /// box is empty, so only lines stored with an empty number appear.
        /// </summary>
        public void FullGrid_FactorDetails()
        {
            dbs.connect();
            GridView_Factor.DataSource = dbs.select("Select * From TblSellFactor_Details Where sh_factor='" + SqlText(txt_shfactor.Text) + "'");
            dbs.disconnect();
            HeaderText();
        }

        /// <summary>
        /// Reads every header row and shows the count, so the label tracks inserts and deletes made
        /// through this form.
        /// </summary>
        public void CountRows()
        {
            dbs.connect();
            dt = dbs.select("Select * From TblSellFactor");
            dbs.disconnect();
            lbl_count.Text = dt.Rows.Count.ToString();
        }

        /// <summary>
        /// Entry mode for a new header: only save is usable until save, edit or cancel calls
        /// Disable_Btn.
        /// </summary>
        public void Enable_Btn()
        {
            btn_new.Enabled = false;
            btn_save.Enabled = true;
            btn_edit.Enabled = false;
            btn_delete.Enabled = false;
        }

        public void Disable_Btn()
        {
            btn_new.Enabled = true;
            btn_save.Enabled = false;
            btn_edit.Enabled = true;
            btn_delete.Enabled = true;
        }

        /// <summary>
        /// تاریخ شمسی
        /// </summary>
        public void Shamsi_Date()
        {
            // Writes today's date in the Persian calendar as year/month/day with a two-digit month
            // and day, to match the ####/##/## mask. For example, month 7 and day 5 become 07 and
            // 05.
            System.Globalization.PersianCalendar pr = new System.Globalization.PersianCalendar();
            txt_date_factor.Text = pr.GetYear(DateTime.Now).ToString() + "/" + pr.GetMonth(DateTime.Now).ToString().PadLeft(2, '0') + "/" + pr.GetDayOfMonth(DateTime.Now).ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// محاسبه جمع فاکتور
        /// </summary>
        public void Sum_Factor()
        {
            // Adds up column 11 (the final amount) of every row, so the total reflects any values
            // GridView_Factor_RowEnter recalculated. A null cell counts as 0 through
            // Convert.ToInt32.
            int s = 0;
            for (int i = 0; i < GridView_Factor.Rows.Count; i++)
            {
                s += Convert.ToInt32(GridView_Factor.Rows[i].Cells[11].Value);
            }

            txt_sprice.Text = s.ToString();
        }

        /// <summary>
        /// وصل کردن اطلاعات سطر انتخاب شده به باکس های مربوطه
        /// </summary>
        public void RowIndex()
        {
            // Every read uses the current row, so this throws when no row is current. Each caller
            // wraps it in try/catch.
            id_cala = GridView_Factor[0, GridView_Factor.CurrentRow.Index].Value.ToString();
            txt_id.Text = GridView_Factor[1, GridView_Factor.CurrentRow.Index].Value.ToString();
            txt_code_cala.Text = GridView_Factor[3, GridView_Factor.CurrentRow.Index].Value.ToString();
            txt_name_cala.Text = GridView_Factor[4, GridView_Factor.CurrentRow.Index].Value.ToString();
            txt_des_cala.Text = GridView_Factor[5, GridView_Factor.CurrentRow.Index].Value.ToString();
            txt_count.Text = GridView_Factor[6, GridView_Factor.CurrentRow.Index].Value.ToString();
            // The count is kept as a number as well as shown, so UpdateAnbar can return this
            // quantity to stock before taking the new one.
            premojodi = Convert.ToInt32(GridView_Factor[6, GridView_Factor.CurrentRow.Index].Value);
            txt_price.Text = GridView_Factor[7, GridView_Factor.CurrentRow.Index].Value.ToString();
            txt_price_col.Text = GridView_Factor[8, GridView_Factor.CurrentRow.Index].Value.ToString();
            txt_percent.Text = GridView_Factor[9, GridView_Factor.CurrentRow.Index].Value.ToString();
            txt_malyat.Text = GridView_Factor[10, GridView_Factor.CurrentRow.Index].Value.ToString();
            txt_price_result.Text = GridView_Factor[11, GridView_Factor.CurrentRow.Index].Value.ToString();

        }

        /// <summary>
        /// Derives the line amounts from count, price and discount percent, with commas stripped
        /// and integer arithmetic. For example, count 3 and price 1,500 give a gross of 4500. A 10
        /// percent discount gives 4500*10/100 = 450 in the hidden txt_perc box. Tax is 4500*9/100 =
        /// 405, and the final amount is 4500 + 405 - 450 = 4455. Integer division drops remainders:
        /// a gross of 1,234 gives 11106/100 = 111.
        /// </summary>
        public void AccountPrice()
        {
            //***** محاسبه مبلغ کل کالا 
            txt_price_col.Text = (Convert.ToInt32(txt_count.Text.Replace(",", "")) * Convert.ToInt32(txt_price.Text.Replace(",", ""))).ToString();
            //***** محاسبه درصد تخفیف
            txt_perc.Text = (Convert.ToInt32(txt_price_col.Text.Replace(",", "")) * Convert.ToInt32(txt_percent.Text.Replace(",", "")) / 100).ToString();
            //***** محاسبه مالیات
            txt_malyat.Text = (Convert.ToInt32(txt_price_col.Text.Replace(",", "")) * 9 / 100).ToString();
            //***** محاسبه مبلغ نهایی
            txt_price_result.Text = (Convert.ToInt32(txt_price_col.Text.Replace(",", "")) + Convert.ToInt32(txt_malyat.Text.Replace(",", "")) - Convert.ToInt32(txt_perc.Text.Replace(",", ""))).ToString();
        }

        private void FactorForosh_Frm_Load(object sender, EventArgs e)
        {
            // The permissions run last, so they override the designer's enabled states, including
            // save, which the designer starts disabled.
            CountRows();
            FullGrid_FactorDetails();
            Permission_User();
        }

        /// <summary>
        /// فاکتور جدید
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            // The date is stamped after Empty, and the header boxes other than the date are not
            // cleared, so a number typed earlier stays.
            Enable_Btn();
            txt_shfactor.Focus();
            Empty();
            Shamsi_Date();
        }

        /// <summary>
        /// ثبت فاکتور
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {

            dbs.connect();
            // The five values are inserted by position: customer code, customer name, invoice
            // number, date and description. The lookup on the number box reads header columns 1 to
            // 5 in that order.
            dbs.docommand("Insert Into TblSellFactor Values('" + SqlText(txt_code_seller.Text) + "',N'" + SqlText(txt_seller.Text) + "','" + SqlText(txt_shfactor.Text) + "','" + SqlText(txt_date_factor.Text) + "',N'" + SqlText(txt_descript.Text) + "')");
            dbs.disconnect();
            // The saved invoice is the one shown, so it becomes the key for edit, delete and print.
            sh_factor = txt_shfactor.Text;
            // Disable_Btn restores the browse mode first; Permission_User then narrows it to what
            // this user may do.
            Disable_Btn();
            CountRows();
            Empty();
            Permission_User();
            MessageBox.Show("کاربر محترم عملیات ثبت فاکتور فروش با موفقیت انجام شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// ویرایش فاکتور را وارد میکند
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            dbs.connect();
            // The WHERE clause uses the invoice number that was loaded into the sh_factor field,
            // not the textbox. This lets the invoice number itself be changed by this update; the
            // lines follow it, and the new number becomes the key.
            dbs.docommand("Update TblSellFactor Set code_seller='" + SqlText(txt_code_seller.Text) + "',name_seller=N'" + SqlText(txt_seller.Text) + "',sh_factor='" + SqlText(txt_shfactor.Text) + "',date_factor='" + SqlText(txt_date_factor.Text) + "',descript_factor=N'" + SqlText(txt_descript.Text) + "' Where sh_factor='" + SqlText(sh_factor) + "'");
            dbs.docommand("Update TblSellFactor_Details Set sh_factor=@sh_new Where sh_factor=@sh_factor", new MySqlParameter("@sh_new", txt_shfactor.Text), new MySqlParameter("@sh_factor", sh_factor));
            dbs.disconnect();
            sh_factor = txt_shfactor.Text;
            // Same restore order as save: mode buttons first, then the permission filter.
            Disable_Btn();
            CountRows();
            Empty();
            Permission_User();
            MessageBox.Show("کاربر محترم عملیات ویرایش فاکتور فروش با موفقیت انجام شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// حذف فاکتور را وارد میکند
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("با حذف این فاکتور کلیه رکوردهای فاکتور حذف می شود\nکاربر محترم آیا مطمئن به حذف فاکتور می باشید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The stock restore must run before the line delete, because it sums the counts
                // from the rows that are about to go. Both deletes use the sh_factor field, not
                // the number box.
                dbs.connect();
                // The header and its line items are deleted by the same number. Each line's count
                // goes back to its goods' stock first, as removing a single line does.
                dbs.docommand("Update TblAnbar a Join (Select code_cala, Sum(count) c From TblSellFactor_Details Where sh_factor=@sh_factor Group By code_cala) d On a.code_cala=d.code_cala Set a.mojodi=a.mojodi+d.c", new MySqlParameter("@sh_factor", sh_factor));
                dbs.docommand("Delete From TblSellFactor Where sh_factor='" + SqlText(sh_factor) + "'");
                dbs.docommand("Delete From TblSellFactor_Details Where sh_factor='" + SqlText(sh_factor) + "'");
                dbs.disconnect();
                // Only the header count and the buttons are refreshed; the grid and boxes keep
                // their current contents.
                CountRows();
                Permission_User();
            }
        }

        /// <summary>
        /// انصراف
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Only the line boxes are cleared; header boxes and the grid keep their contents.
            Empty();
            Disable_Btn();
            Permission_User();
        }

        /// <summary>
        /// جستجوی فاکتور و وارد کردن آیتم
        /// </summary>
        private void txt_shfactor_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the lookup; other keys type normally.
            if (e.KeyCode == Keys.Enter)
            {
                dbs.connect();
                dt = dbs.select("Select * From TblSellFactor Where sh_factor='" + SqlText(txt_shfactor.Text) + "'");

                if (dt.Rows.Count > 0)
                {
                    // The loaded number becomes the key for later edit, delete and print. The box
                    // is rewritten with the stored value too.
                    sh_factor = dt.Rows[0][3].ToString();
                    txt_code_seller.Text = dt.Rows[0][1].ToString();
                    txt_seller.Text = dt.Rows[0][2].ToString();
                    txt_shfactor.Text = dt.Rows[0][3].ToString();
                    txt_date_factor.Text = dt.Rows[0][4].ToString();
                    txt_descript.Text = dt.Rows[0][5].ToString();

                    // The connection is closed before FullGrid_FactorDetails, which opens its own.
                    dbs.disconnect();

                    FullGrid_FactorDetails();
                    Sum_Factor();
                    // Empty runs after the total, so the line boxes are cleared while the total
                    // stays.
                    Empty();
                }
                else
                {
                    MessageBox.Show("کاربر محترم فاکتور فروشی با این شماره وجود ندارد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dbs.disconnect();
                }
            }
        }

        /// <summary>
        /// جستجوی تفصیلی
        /// </summary>
        private void btn_find_user_Click(object sender, EventArgs e)
        {
            // The dialog's two result fields are copied into the hidden code box and the customer
            // box however the dialog was closed.
            ValnoFen.SearchForm.SearchPerson_Frm f = new SearchForm.SearchPerson_Frm();
            f.ShowDialog();
            txt_code_seller.Text = f.code_tafsili;
            txt_seller.Text = f.name_moin;
        }

        /// <summary>
        /// جستجو
        /// </summary>
        private void btn_find1_Click(object sender, EventArgs e)
        {
            // Unlike the customer search, a null invoice number from the dialog means nothing was
            // chosen, and the form keeps its current invoice.
            ValnoFen.SearchForm.SearchSellFactor_Frm f = new SearchForm.SearchSellFactor_Frm();
            f.ShowDialog();
            if (f.sh_factor == null)
                return;
            sh_factor = f.sh_factor;
            txt_code_seller.Text = f.code_seller;
            txt_seller.Text = f.seller;
            txt_shfactor.Text = f.sh_factor;
            txt_date_factor.Text = f.date_factor;
            txt_descript.Text = f.descript;
            FullGrid_FactorDetails();
            Sum_Factor();
        }

        /// <summary>
        /// تایید نهایی
        /// </summary>
        private void btn_taid_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// چاپ فاکتور فروش
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            ValnoFen.ReportForm.FactorSellReport_Frm f = new ReportForm.FactorSellReport_Frm();
            // The report gets the sh_factor field, so it prints the last loaded or saved invoice,
            // not a number typed but not yet looked up.
            f.sh_factor = sh_factor;
            f.ShowDialog();
        }

        private void GridView_Factor_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recomputes the gross, tax and final amounts of the entered row in the grid cells only,
        /// with the same 9 percent and integer division as AccountPrice; nothing is written to the
        /// database. The discount percent in column 9 is read without stripping commas. Any
        /// conversion error leaves the row as it was.
        /// </summary>
        private void GridView_Factor_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
                try
                {
                    //***** مبلغ کل
                    GridView_Factor[8, e.RowIndex].Value = Convert.ToInt32(GridView_Factor[6, e.RowIndex].Value) * Convert.ToInt32(GridView_Factor[7, e.RowIndex].Value.ToString().Replace(",", ""));
                    //***** مالیات
                    GridView_Factor[10, e.RowIndex].Value = Convert.ToInt32(GridView_Factor[8, e.RowIndex].Value.ToString().Replace(",", "")) * 9 / 100;
                    //***** درصد تخفیف
                    percent = Convert.ToInt32(GridView_Factor[8, e.RowIndex].Value.ToString().Replace(",", "")) * Convert.ToInt32(GridView_Factor[9, e.RowIndex].Value) / 100;
                    //***** مبلغ نهایی
                    GridView_Factor[11, e.RowIndex].Value = Convert.ToInt32(GridView_Factor[8, e.RowIndex].Value.ToString().Replace(",", "")) - percent + Convert.ToInt32(GridView_Factor[10, e.RowIndex].Value.ToString().Replace(",", ""));
                }
                catch (Exception) { }
        }

        /// <summary>
        /// Shows columns 7, 8, 10 and 11 with thousands separators, so 4455 displays as 4,455. Only
        /// the displayed text changes; the cell values stay plain numbers, which RowIndex and
        /// Sum_Factor read. A value that does not parse is shown unformatted.
        /// </summary>
        private void GridView_Factor_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                double vprice;
                if (e.ColumnIndex == 7 && e.RowIndex != GridView_Factor.NewRowIndex)
                {
                    vprice = double.Parse(e.Value.ToString());
                    e.Value = vprice.ToString("#,##0.##");
                }
                if (e.ColumnIndex == 8 && e.RowIndex != GridView_Factor.NewRowIndex)
                {
                    vprice = double.Parse(e.Value.ToString());
                    e.Value = vprice.ToString("#,##0.##");
                }
                if (e.ColumnIndex == 10 && e.RowIndex != GridView_Factor.NewRowIndex)
                {
                    vprice = double.Parse(e.Value.ToString());
                    e.Value = vprice.ToString("#,##0.##");
                }
                if (e.ColumnIndex == 11 && e.RowIndex != GridView_Factor.NewRowIndex)
                {
                    vprice = double.Parse(e.Value.ToString());
                    e.Value = vprice.ToString("#,##0.##");
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the goods search and takes its code and name. The same dialog also opens whenever
        /// the code box gains focus.
        /// </summary>
        private void txt_code_cala_Click(object sender, EventArgs e)
        {
            ValnoFen.SearchForm.SearchCala_Frm f = new SearchForm.SearchCala_Frm();
            f.ShowDialog();
            txt_code_cala.Text = f.code_cala;
            txt_name_cala.Text = f.name_cala;
            code_cala = f.code_cala;
        }

        /// <summary>
        /// اجرای محاسبه مبلغ کل کالا
        /// </summary>
        private void txt_price_col_Enter(object sender, EventArgs e)
        {
            // Runs when focus arrives, including from the Enter-key chain. Empty or non-numeric
            // count or price text makes Convert.ToInt32 throw here, as there is no try/catch.
            txt_price_col.Text = (Convert.ToInt32(txt_count.Text.Replace(",", "")) * Convert.ToInt32(txt_price.Text.Replace(",", ""))).ToString();
        }

        /// <summary>
        /// محاسبه مبلغ کل کالا
        /// </summary>
        private void txt_price_col_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The same gross as in the Enter handler, recomputed in case count or price
                // changed, then focus moves to the discount percent.
                txt_price_col.Text = (Convert.ToInt32(txt_count.Text.Replace(",", "")) * Convert.ToInt32(txt_price.Text.Replace(",", ""))).ToString();
                txt_percent.Focus();
            }
        }

        /// <summary>
        /// کاهش دادن موجودی انبار به علت فروش و کالا
        /// </summary>
        public bool DeleteAnbar()
        {
            // Reads the stock row by the code in the box. The count box is parsed without
            // stripping commas, so 1,000 fails to convert. For example, stock 10 and count 4 store
            // 6; count 12 would give -2 and is refused.
            DataTable dt = new DataTable();
            bool refused = false;
            dbs.connect();
            dt = dbs.select("Select * From TblAnbar Where code_cala='" + SqlText(txt_code_cala.Text) + "'");
            if (dt.Rows.Count > 0)
            {
                // Column 2 of TblAnbar is the stock quantity. If the new quantity would fall below
                // zero, a message is shown, the stock row is left unchanged and false is returned.
                // A code with no TblAnbar row changes nothing.
                mojodi_anbar = Convert.ToInt32(dt.Rows[0][2]) - Convert.ToInt32(txt_count.Text);
                refused = mojodi_anbar < 0;
                if (refused)
                    MessageBox.Show("کاربر محترم موجودی انبار منفی می شود و این امکان پذیر نیست", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    dbs.docommand("Update TblAnbar Set mojodi='" + mojodi_anbar + "' Where code_cala='" + SqlText(txt_code_cala.Text) + "'");
                }
            }
            dbs.disconnect();
            // True means the line may be stored, either because stock allowed it or because the
            // code has no stock row.
            return !refused;
        }

        /// <summary>
        /// اجرای ویرایش و کاهش و افزایش موجودی انبار
        /// </summary>
        public bool UpdateAnbar()
        {
                // The old count is returned before the new one is taken. For example, stock 6,
                // premojodi 4 and new count 7 give 6 + 4 - 7 = 3. A new count of 11 gives -1,
                // which is refused and leaves the stock row unchanged. premojodi must come from
                // RowIndex on the same line that is being updated.
                DataTable dt = new DataTable();
                bool refused = false;
                dbs.connect();
                dt = dbs.select("Select * From TblAnbar Where code_cala='" + SqlText(txt_code_cala.Text) + "'");
                if (dt.Rows.Count > 0)
                {
                    mojodi_anbar = Convert.ToInt32(dt.Rows[0][2]) + premojodi - Convert.ToInt32(txt_count.Text);
                    refused = mojodi_anbar < 0;
                    if (refused)
                        MessageBox.Show("کاربر محترم موجودی انبار منفی می شود و این امکان پذیر نیست", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        dbs.docommand("Update TblAnbar Set mojodi='" + mojodi_anbar + "' Where code_cala='" + SqlText(txt_code_cala.Text) + "'");
                    }
                }
                dbs.disconnect();
                // As with DeleteAnbar, a code with no stock row returns true without touching
                // stock.
                return !refused;
        }

        /// <summary>
        /// حذف آیتم سطر انتخاب شده و اضافه کردن به موجودی انبار
        /// </summary>
        public void AddAnbar()
        {
            // Returns the box count to stock with no lower or upper check. The box values must
            // still be those of the removed line, which is why btn_remove_Click calls this before
            // Empty.
            DataTable dt = new DataTable();
            dbs.connect();
            dt = dbs.select("Select * From TblAnbar Where code_cala='" + SqlText(txt_code_cala.Text) + "'");
            if (dt.Rows.Count > 0)
            {
                mojodi_anbar = Convert.ToInt32(dt.Rows[0][2]) + Convert.ToInt32(txt_count.Text);
                dbs.docommand("Update TblAnbar Set mojodi='" + mojodi_anbar + "' Where code_cala='" + SqlText(txt_code_cala.Text) + "'");
            }
            dbs.disconnect();
        }

        /// <summary>
        /// افزودن کالا به فاکتور
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // AccountPrice runs first so the stored amounts match count, price and discount even
            // if the user skipped the computing boxes.
            AccountPrice();
            // The stock is taken before the line is inserted: a line the stock refuses is not
            // stored. DeleteAnbar reads the item code and count from the boxes.
            if (!DeleteAnbar())
                return;
            dbs.connect();
            // The eleven values are inserted by position and match grid columns 1 to 11: row
            // number, invoice number, code, name, description, count, price, gross, discount
            // percent, tax and final amount. The amounts are stored with commas stripped. The row
            // joins the invoice in the number box, not the sh_factor field.
            dbs.docommand("Insert Into TblSellFactor_Details Values('" + SqlText(txt_id.Text) + "','" + SqlText(txt_shfactor.Text) + "','" + SqlText(txt_code_cala.Text) + "',N'" + SqlText(txt_name_cala.Text) + "',N'" + SqlText(txt_des_cala.Text) + "','" + SqlText(txt_count.Text) + "','" + SqlText(txt_price.Text.Replace(",", "")) + "','" + SqlText(txt_price_col.Text.Replace(",", "")) + "','" + SqlText(txt_percent.Text) + "','" + SqlText(txt_malyat.Text.Replace(",", "")) + "','" + SqlText(txt_price_result.Text.Replace(",", "")) + "')");
            dbs.disconnect();

            FullGrid_FactorDetails();
            // The grid is rebound and then totalled, so the total includes the new line; Empty
            // then clears the boxes for the next line.
            txt_id.Focus();
            Sum_Factor();
            Empty();
            MessageBox.Show("کاربر محترم کالا با موفقیت ثبت شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// انتخاب و وصل اطلاعات سطر به باکس های مربوطه
        /// </summary>
        private void GridView_Factor_Click(object sender, EventArgs e)
        {
            // Resets every row's background first, so only the clicked row stays highlighted.
            for (int i = 0; i < GridView_Factor.Rows.Count; i++)
            {
                GridView_Factor.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }

            GridView_Factor.CurrentRow.DefaultCellStyle.BackColor = Color.LightBlue;

            // RowIndex throws when no row is current, for example on an empty grid; the click is
            // then ignored.
            try
            { RowIndex(); }
            catch (Exception) { }

        }

        private void txt_price_col_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// محاسبه مبلغ نهایی کالا
        /// </summary>
        private void txt_price_result_Enter(object sender, EventArgs e)
        {
            // Entering the final amount box recomputes every derived amount, so whatever was typed
            // in the tax or final box is replaced.
            AccountPrice();
        }

        /// <summary>
        /// The Enter-key handlers form a chain: row number, code, name, description, count, price,
        /// gross, discount, tax, final amount, then the add button. Focusing the code box opens the
        /// goods search through txt_code_cala_Enter, and focusing the gross, tax or final box
        /// triggers its recalculation.
        /// </summary>
        private void txt_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txt_code_cala.Focus();
        }

        private void txt_code_cala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txt_name_cala.Focus();
        }

        private void txt_name_cala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txt_des_cala.Focus();
        }

        private void txt_des_cala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txt_count.Focus();
        }

        private void txt_count_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txt_price.Focus();
        }

        private void txt_price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txt_price_col.Focus();
        }

        private void txt_percent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txt_malyat.Focus();
        }

        private void txt_malyat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                //***** محاسبه درصد تخفیف
                txt_perc.Text = (Convert.ToInt32(txt_price_col.Text.Replace(",", "")) * Convert.ToInt32(txt_percent.Text.Replace(",", "")) / 100).ToString();
                //***** محاسبه مالیات
                txt_malyat.Text = (Convert.ToInt32(txt_price_col.Text.Replace(",", "")) * 9 / 100).ToString();
                //***** محاسبه مبلغ نهایی
                txt_price_result.Text = (Convert.ToInt32(txt_price_col.Text.Replace(",", "")) + Convert.ToInt32(txt_malyat.Text.Replace(",", "")) - Convert.ToInt32(txt_perc.Text.Replace(",", ""))).ToString();
                txt_price_result.Focus();
            }
        }

        private void txt_price_result_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_add.Focus();
        }

        /// <summary>
        /// محاسبه مالیات
        /// </summary>
        private void txt_malyat_Enter(object sender, EventArgs e)
        {
            // Tax is derived on focus, before the user can type. For example, a gross of 4500
            // gives 4500*9/100 = 405.
            txt_malyat.Text = (Convert.ToInt32(txt_price_col.Text.Replace(",", "")) * 9 / 100).ToString();
        }

        private void txt_code_cala_Enter(object sender, EventArgs e)
        {
            // The dialog opens each time the code box gains focus, including focus from txt_id's
            // Enter key and from Empty-then-focus paths.
            ValnoFen.SearchForm.SearchCala_Frm f = new SearchForm.SearchCala_Frm();
            f.ShowDialog();
            txt_code_cala.Text = f.code_cala;
            txt_name_cala.Text = f.name_cala;
            code_cala = f.code_cala;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// اجرای حذف کالا
        /// </summary>
        private void btn_remove_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("کاربر محترم آیا مطمئن به حذف کالا می باشید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                dbs.connect();
                // The line is deleted by the ID that RowIndex stored from the selected row. The
                // stock return comes after the rebind and reads the boxes, which still hold this
                // line's code and count.
                dbs.docommand("Delete From TblSellFactor_Details Where ID='" + SqlText(id_cala) + "'");
                dbs.disconnect();
                FullGrid_FactorDetails();
                Sum_Factor();
                AddAnbar();
                Empty();
            }
        }

        /// <summary>
        /// اجرای ویرایش کالا
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            AccountPrice();
            // The stock is changed first, with premojodi from the row selection: a change the
            // stock refuses leaves the line as it was.
            if (!UpdateAnbar())
                return;
            dbs.connect();
            // The update matches by id_cala, so the boxes must have been filled from a grid
            // selection. It rewrites every column except the invoice number.
            dbs.docommand("Update TblSellFactor_Details Set radif='" + SqlText(txt_id.Text) + "',code_cala='" + SqlText(txt_code_cala.Text) + "',name_cala=N'" + SqlText(txt_name_cala.Text) + "',descript_cala=N'" + SqlText(txt_des_cala.Text) + "',count='" + SqlText(txt_count.Text) + "',price='" + SqlText(txt_price.Text.Replace(",", "")) + "',price_col='" + SqlText(txt_price_col.Text.Replace(",", "")) + "',percents='" + SqlText(txt_percent.Text) + "',malyat='" + SqlText(txt_malyat.Text.Replace(",", "")) + "',price_result='" + SqlText(txt_price_result.Text.Replace(",", "")) + "' Where ID='" + SqlText(id_cala) + "'");
            dbs.disconnect();

            FullGrid_FactorDetails();
            txt_id.Focus();
            Sum_Factor();
            Empty();
            MessageBox.Show("کاربر محترم ویرایش کالا با موفقیت انجام شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Arrow keys move the current row; reading it on both key down and key up keeps the boxes
        /// in step after the grid has moved its selection.
        /// </summary>
        private void GridView_Factor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            { RowIndex(); }
            catch (Exception) { }
        }

        private void GridView_Factor_KeyUp(object sender, KeyEventArgs e)
        {
            try
            { RowIndex(); }
            catch (Exception) { }
        }

        private void txt_count_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The gross amount is count times price, with commas stripped.
        /// </summary>
        private void txt_price_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke in the price box. Non-numeric or empty text, in this box or
            // the count box, leaves the gross amount as it was until the text is a number again.
            try
            { txt_price_col.Text = (Convert.ToInt32(txt_count.Text.Replace(",", "")) * Convert.ToInt32(txt_price.Text.Replace(",", ""))).ToString(); }
            catch (Exception) { }
        }


    }
}
