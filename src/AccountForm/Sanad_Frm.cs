/*
 * Maintains accounting vouchers. Each voucher has a header row in TblSanad (number, Persian date,
 * description, debit and credit totals) and its lines in TblSanad_Details, which the grid shows
 * through View_Sanad for the number in txt_shsanad. A voucher is loaded by typing its number and
 * pressing Enter, or by picking it in the search dialog. Its lines are edited in the grid, with
 * account and tafsili codes chosen in search dialogs opened by double-clicking a cell. Approval
 * replaces the stored lines only when total debit equals total credit, then rebuilds TblTaraz from
 * per-account sums. Every query opens and closes the shared dbs connection, and Permission_User
 * runs after most actions so the user's rights override the button states that Enable_Btn and
 * Disable_Btn set.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ValnoFen.SearchForm;
using ValnoFen.ReportForm;
using ValnoFen.Class;
using MySqlConnector;

namespace ValnoFen.AccountForm
{
    public partial class Sanad_Frm : Form
    {
        public Sanad_Frm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// id and code_moin come from the selected grid row (columns 0 and 4), code_asli from the
        /// tafsili search, and sh_sanad is the voucher number that edit and delete act on.
        /// </summary>
        public string id, sh_sanad, code_asli, code_moin;
        DataBase dbs = new DataBase();
        /// <summary>
        /// Shared result table, overwritten by each select that stores into it; read it only right
        /// after the query that filled it.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, and turns null
        /// into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Expects a TblPermission row for the current user, because dt.Rows[0] throws when there
        /// is none. Columns 44 to 48 grant new, edit, delete, print and approve. When new is
        /// denied, save is also disabled; when it is granted, save keeps whatever state Enable_Btn
        /// or Disable_Btn gave it.
        /// </summary>
        public void Permission_User()
        {
            dbs.connect();
            dt = dbs.select("Select * From TblPermission Where username='" + SqlText(Class_Variable.username) + "'");
            if (Convert.ToBoolean(dt.Rows[0][44]) == true)
            {
                btn_new.Enabled = true;
            }
            else
            {
                btn_new.Enabled = false;
                btn_save.Enabled = false;
            }
            if (Convert.ToBoolean(dt.Rows[0][45]) == true)
                btn_edit.Enabled = true;
            else
                btn_edit.Enabled = false;

            if (Convert.ToBoolean(dt.Rows[0][46]) == true)
                btn_delete.Enabled = true;
            else
                btn_delete.Enabled = false;

            if (Convert.ToBoolean(dt.Rows[0][47]) == true)
                btn_print_sanad.Enabled = true;
            else
                btn_print_sanad.Enabled = false;

            if (Convert.ToBoolean(dt.Rows[0][48]) == true)
                btn_taid.Enabled = true;
            else
                btn_taid.Enabled = false;

            dbs.disconnect();
        }
        /// <summary>
        /// Column positions follow View_Sanad's layout. The visible columns are 1 (line number), 4
        /// (account code), 6 (account title), 7 (description), 8 (debit) and 9 (credit). The others
        /// stay bound but hidden; column 3 carries the line's code_asli. Runs after each bind in
        /// FullGrid_SanadDetails.
        /// </summary>
        public void HeaderText()
        {
            GridView_Sanad.Columns[1].HeaderText = "ردیف";
            GridView_Sanad.Columns[4].HeaderText = "کد حساب";
            GridView_Sanad.Columns[6].HeaderText = "عنوان حساب";
            GridView_Sanad.Columns[7].HeaderText = "شرح";
            GridView_Sanad.Columns[8].HeaderText = "بدهکار";
            GridView_Sanad.Columns[9].HeaderText = "بستانکار";

            GridView_Sanad.Columns[0].Visible = false;
            GridView_Sanad.Columns[2].Visible = false;
            GridView_Sanad.Columns[3].Visible = false;
            GridView_Sanad.Columns[5].Visible = false;
            GridView_Sanad.Columns[10].Visible = false;
            GridView_Sanad.Columns[11].Visible = false;
            GridView_Sanad.Columns[12].Visible = false;
            GridView_Sanad.Columns[13].Visible = false;

            GridView_Sanad.Columns[1].Width = 50;
            GridView_Sanad.Columns[4].Width = 80;
            GridView_Sanad.Columns[6].Width = 280;
            GridView_Sanad.Columns[7].Width = 325;
            GridView_Sanad.Columns[8].Width = 100;
            GridView_Sanad.Columns[9].Width = 100;

            GridView_Sanad.Columns[8].DefaultCellStyle.BackColor = System.Drawing.Color.LightSalmon;
            GridView_Sanad.Columns[9].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
            

            GridView_Sanad.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridView_Sanad.Columns[5].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridView_Sanad.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridView_Sanad.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridView_Sanad.Columns[9].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            GridView_Sanad.DefaultCellStyle.Font = new System.Drawing.Font("B Nazanin", 12, System.Drawing.FontStyle.Bold);
            GridView_Sanad.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("B Nazanin", 12, System.Drawing.FontStyle.Bold);
        }
        /// <summary>
        /// Reads the current row's hidden id and its account code, then shows that account's path.
        /// An empty row or an unknown code throws here, and the grid event handlers catch it.
        /// </summary>
        public void RowIndex()
        {
            id = GridView_Sanad[0, GridView_Sanad.CurrentRow.Index].Value.ToString();
            code_moin = GridView_Sanad[4, GridView_Sanad.CurrentRow.Index].Value.ToString();
            ListHesab();
        }
        /// <summary>
        /// Binds the grid to the lines of the number typed in the box, not sh_sanad. An empty box
        /// selects lines whose number is empty.
        /// </summary>
        public void FullGrid_SanadDetails()
        {
            dbs.connect();
            GridView_Sanad.DataSource = dbs.select("Select * From View_Sanad Where sh_sanad='" + SqlText(txt_shsanad.Text) + "'");
            dbs.disconnect();
            HeaderText();
        }
        public void FullGrid_Sanad()
        {
            dbs.connect();
            dt = dbs.select("Select * From TblSanad");
            dbs.disconnect();
            // Only the row count is used, to show how many vouchers are stored, here and in the
            // main window's status bar.
            lbl_count.Text = dt.Rows.Count.ToString();
            (MdiParent as MainFrm)?.Count_Sanad();
        }
        /// <summary>
        /// Entry mode for a new header: only save is usable until it is saved or cancelled.
        /// </summary>
        public void Enable_Btn()
        {
            btn_new.Enabled = false;
            btn_save.Enabled = true;
            btn_edit.Enabled = false;
            btn_delete.Enabled = false;
        }
        /// <summary>
        /// Browse mode, the reverse of Enable_Btn; callers then run Permission_User to withdraw
        /// what the user may not do.
        /// </summary>
        public void Disable_Btn()
        {
            btn_new.Enabled = true;
            btn_save.Enabled = false;
            btn_edit.Enabled = true;
            btn_delete.Enabled = true;
        }
        /// <summary>
        /// Clearing sh_sanad means edit and delete have no voucher number until one is loaded,
        /// found or saved again.
        /// </summary>
        public void Empty()
        {
            txt_shsanad.Text = null;
            txt_date_sanad.Text = "";
            txt_descript.Text = null;
            sh_sanad = null;
        }
        /// <summary>
        /// Today's date in the Persian calendar, with month and day padded to two digits to fit the
        /// ####/##/## mask; for example, month 7 and day 3 become 07 and 03.
        /// </summary>
        public void Shamsi_Date()
        {
            PersianCalendar pc = new PersianCalendar();
            txt_date_sanad.Text = (pc.GetYear(DateTime.Now).ToString() + "/" + pc.GetMonth(DateTime.Now).ToString().PadLeft(2, '0') + "/" + pc.GetDayOfMonth(DateTime.Now).ToString().PadLeft(2, '0'));
        }

        /// <summary>
        /// Permissions are applied last so they win over the designer's default button states; the
        /// grid is bound while the number box is still empty.
        /// </summary>
        private void Sanad_Frm_Load(object sender, EventArgs e)
        {
            Shamsi_Date();
            FullGrid_Sanad();
            FullGrid_SanadDetails();
            Permission_User();
        }
        /// <summary>
        /// Empty runs after the mode switch and is followed by Shamsi_Date, so a new voucher starts
        /// with blank boxes and today's date.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            Enable_Btn();
            txt_shsanad.Focus();
            Empty();
            Shamsi_Date();
        }
        /// <summary>
        /// The header is inserted with both totals 0; approval fills them in later. Setting
        /// sh_sanad lets edit and delete act on this voucher right away.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            dbs.connect();
            dbs.docommand("Insert Into TblSanad Values('" + SqlText(txt_shsanad.Text) + "','" + SqlText(txt_date_sanad.Text) + "',N'" + SqlText(txt_descript.Text) + "','" + 0 + "','" + 0 + "')");
            dbs.disconnect();
            sh_sanad = txt_shsanad.Text;
            Disable_Btn();
            FullGrid_Sanad();
            Permission_User();
            MessageBox.Show("کاربر محترم عملیات ثبت سند با موفقیت انجام شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void btn_edit_Click(object sender, EventArgs e)
        {
            dbs.connect();
            // Keyed on the sh_sanad field, which is set by a search, an Enter lookup or a save and
            // cleared with the boxes, not on the number currently typed in the box.
            dbs.docommand("Update TblSanad Set date_sanad='" + SqlText(txt_date_sanad.Text) + "',descript_sanad=N'" + SqlText(txt_descript.Text) + "' Where sh_sanad='" + SqlText(sh_sanad) + "'");
            dbs.disconnect();
            Disable_Btn();
            FullGrid_Sanad();
            Permission_User();
            MessageBox.Show("کاربر محترم عملیات ویرایش سند با موفقیت انجام شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// After confirmation, removes the header and all its lines for sh_sanad; the count is then
        /// refreshed.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("با حذف این سند کلیه رکوردهای سند حذف می شود\nکاربر محترم آیا مطمئن به حذف سند می باشید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                dbs.connect();
                dbs.docommand("Delete From TblSanad Where sh_sanad='" + SqlText(sh_sanad) + "'");
                dbs.docommand("Delete From TblSanad_Details Where sh_sanad='" + SqlText(sh_sanad) + "'");
                dbs.disconnect();
                FullGrid_Sanad();
                Permission_User();
            }
        }
        /// <summary>
        /// Drops any pending entry and returns to browse mode with blank boxes.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            FullGrid_Sanad();
            Empty();
            Disable_Btn();
            Permission_User();
        }

        /// <summary>
        /// The search dialog leaves sh_sanad null when nothing is chosen, and then the form is left
        /// unchanged. Otherwise the header fields and both totals are copied in, and the balance
        /// label is set from the totals with commas removed, for example 1,500,000 against
        /// 1,500,000 gives "تراز است". If either total fails to convert to int, the catch also
        /// skips reloading the grid.
        /// </summary>
        private void btn_find1_Click(object sender, EventArgs e)
        {
            dbs.disconnect();
            SearchSanad_Frm frm = new SearchSanad_Frm();
            frm.ShowDialog();
            if (frm.sh_sanad == null)
                return;
            txt_shsanad.Text = frm.sh_sanad;
            sh_sanad = frm.sh_sanad;
            txt_date_sanad.Text = frm.date_sanad;
            txt_descript.Text = frm.descript;
            txt_bprice.Text = frm.bprice;
            txt_sprice.Text = frm.sprice;

            try
            {
                if (Convert.ToInt32(txt_bprice.Text.Replace(",", "")) == Convert.ToInt32(txt_sprice.Text.Replace(",", "")))
                {
                    lbl_error.Text = "تراز است";
                    lbl_error.ForeColor = System.Drawing.Color.ForestGreen;
                }
                else if (Convert.ToInt32(txt_bprice.Text.Replace(",", "")) != Convert.ToInt32(txt_sprice.Text.Replace(",", "")))
                {
                    lbl_error.Text = "تراز نیست";
                    lbl_error.ForeColor = System.Drawing.Color.Crimson;
                }
                FullGrid_SanadDetails();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Column 4 opens the account search and column 6 the tafsili search. A picked account also
        /// numbers the row: when rows 0 and 1 already hold codes and the current row is 2, its
        /// number is 3.
        /// </summary>
        private void GridView_Sanad_DoubleClick(object sender, EventArgs e)
        {
            dbs.disconnect();
            // The edit the double-click started is ended first, so closing the search window
            // does not write the edit's text back over the picked value. A blank row the grid
            // shows past the end of its table (Mono adds such rows) cannot hold a line.
            GridView_Sanad.EndEdit();
            if (GridView_Sanad.CurrentRow.DataBoundItem == null)
            {
                GridView_Sanad.CancelEdit();
                return;
            }
            if (GridView_Sanad.CurrentCell.ColumnIndex == 4)
            {
                SearchHesab_Frm frm = new SearchHesab_Frm();
                frm.ShowDialog();
                if (frm.sh_moin == null)
                    return;
                GridView_Sanad[4, GridView_Sanad.CurrentRow.Index].Value = frm.sh_moin;
                code_moin = frm.sh_moin;
                ListHesab();
                // The row being entered is numbered after the lines above it that hold an account
                // code, so blank rows the grid adds are not counted: the first line gets 1.
                txt_radif.Text = (GridView_Sanad.Rows.Cast<DataGridViewRow>().Count(r => r.Index < GridView_Sanad.CurrentRow.Index && Convert.ToString(r.Cells[4].Value) != "") + 1).ToString();
                GridView_Sanad[1, GridView_Sanad.CurrentRow.Index].Value = Convert.ToInt32(txt_radif.Text);
            }
            else if (GridView_Sanad.CurrentCell.ColumnIndex == 6)
            {
                SearchTafsili_Frm frm1 = new SearchTafsili_Frm();
                // The tafsili search is filtered by the account code already in this row's column
                // 4, so the account is picked before its tafsili.
                frm1.sh_moin = GridView_Sanad[4, GridView_Sanad.CurrentRow.Index].Value.ToString();
                frm1.ShowDialog();
                if (frm1.code_asli == null)
                    return;
                GridView_Sanad[6, GridView_Sanad.CurrentRow.Index].Value = frm1.name_moin;
                code_asli = frm1.code_asli;
                // Each line keeps its own tafsili code in the hidden column 3 (code_asli).
                GridView_Sanad[3, GridView_Sanad.CurrentRow.Index].Value = code_asli;
            }

        }
        /// <summary>
        /// Adds up debits (column 8) and credits (column 9) as int over the entered lines, puts the
        /// sums in the total boxes and sets the balance label that btn_taid_Click reads. For
        /// example, lines with 500/0 and 0/500 give 500 and 500, which is balanced.
        /// </summary>
        public void Sum_Price()
        {
            int sum = 0;
            int sum2 = 0;
            // Stops at Count - 1 to skip the grid's new-row placeholder, and passes over rows with
            // no account code, which hold no entered line. Blank debit or credit cells are written
            // back as 0 so the later conversions and the saved rows see a number.
            for (int i = 0; i < GridView_Sanad.Rows.Count - 1; i++)
            {
                if (Convert.ToString(GridView_Sanad.Rows[i].Cells[4].Value) == "")
                    continue;
                if(GridView_Sanad.Rows[i].Cells[8].Value.ToString() == "")
                {
                    GridView_Sanad.Rows[i].Cells[8].Value = 0;
                }
                if (GridView_Sanad.Rows[i].Cells[9].Value.ToString() == "")
                {
                    GridView_Sanad.Rows[i].Cells[9].Value =0;
                }
                sum += Convert.ToInt32(GridView_Sanad.Rows[i].Cells[8].Value);
                sum2 += Convert.ToInt32(GridView_Sanad.Rows[i].Cells[9].Value);
            }
            txt_bprice.Text = sum.ToString();
            txt_sprice.Text = sum2.ToString();

            if (Convert.ToInt32(txt_bprice.Text.Replace(",", "")) == Convert.ToInt32(txt_sprice.Text.Replace(",", "")))
            {
                lbl_error.Text = "تراز است";
                lbl_error.ForeColor = System.Drawing.Color.ForestGreen;
            }
            else if (Convert.ToInt32(txt_bprice.Text.Replace(",", "")) != Convert.ToInt32(txt_sprice.Text.Replace(",", "")))
            {
                lbl_error.Text = "تراز نیست";
                lbl_error.ForeColor = System.Drawing.Color.Crimson;
            }
        }
        /// <summary>
        /// Looks code_moin up in View_Moin and shows three of its fields joined by "/". dt.Rows[0]
        /// throws when the code has no match; the grid click and key handlers catch that.
        /// </summary>
        public void ListHesab()
        {
            dbs.connect();
            dt = dbs.select("Select * From View_Moin Where code_moin='" + SqlText(code_moin) + "'");
            lbl_hesab.Text = dt.Rows[0][6].ToString() + "/" + dt.Rows[0][4].ToString() + "/" + dt.Rows[0][5].ToString();
            dbs.disconnect();
        }


        /// <summary>
        /// Totals are recomputed first so the decision rests on the grid as it is now, not on a
        /// label left by an earlier load. When the label shows neither text, nothing happens.
        /// </summary>
        private void btn_taid_Click(object sender, EventArgs e)
        {
            dbs.disconnect();
            Sum_Price();
            if (lbl_error.Text == "تراز است")
            {
                dbs.connect();
                // The grid holds all the voucher's lines, so its stored lines are replaced: lines
                // loaded from the database or approved before are not stored twice. Same rows as
                // Sum_Price, so only entered lines are inserted. Each detail row takes its own
                // code_asli from column 3, set by the column-6 search.
                dbs.docommand("Delete From TblSanad_Details Where sh_sanad=@sh_sanad", new MySqlParameter("@sh_sanad", txt_shsanad.Text));
                for (int i = 0; i < GridView_Sanad.Rows.Count - 1; i++)
                {
                    if (Convert.ToString(GridView_Sanad.Rows[i].Cells[4].Value) == "")
                        continue;
                    dbs.docommand("Insert Into TblSanad_Details Values('" + SqlText(GridView_Sanad.Rows[i].Cells[1].Value) + "','" + SqlText(txt_shsanad.Text) + "','" + SqlText(GridView_Sanad.Rows[i].Cells[3].Value) + "','" + SqlText(GridView_Sanad.Rows[i].Cells[4].Value) + "',N'" + SqlText(GridView_Sanad.Rows[i].Cells[6].Value) + "',N'" + SqlText(GridView_Sanad.Rows[i].Cells[7].Value) + "','" + SqlText(GridView_Sanad.Rows[i].Cells[8].Value) + "','" + SqlText(GridView_Sanad.Rows[i].Cells[9].Value) + "')");
                    // The header's totals take the sums from Sum_Price with commas removed, keyed
                    // on the number in the box.
                    dbs.docommand("Update TblSanad Set pbedehkar='" + SqlText(txt_bprice.Text.Replace(",", "")) + "',pbestankar='" + SqlText(txt_sprice.Text.Replace(",", "")) + "' Where sh_sanad='" + SqlText(txt_shsanad.Text) + "'");
                }
                dbs.disconnect();
                // Rebuilds TblTaraz from all stored lines now that this voucher's lines have
                // changed, then rebinds the grid to the stored lines.
                button1_Click(sender, e);
                FullGrid_SanadDetails();
                MessageBox.Show("عملیات تایید و ثبت سند با موفقیت انجام شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (lbl_error.Text == "تراز نیست")
            {
                dbs.disconnect();
                MessageBox.Show("کاربر محترم سند تراز نیست و امکان ثبت نهایی وجود ندارد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter loads the header whose number was typed, reading columns 1 to 3 as number, date
        /// and description. It sets sh_sanad so edit and delete act on it, then rebinds the lines.
        /// </summary>
        private void txt_shsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dbs.connect();
                dt = dbs.select("Select * From TblSanad Where sh_sanad='" + SqlText(txt_shsanad.Text) + "'");
                if (dt.Rows.Count > 0)
                {
                    sh_sanad = dt.Rows[0][1].ToString();
                    txt_date_sanad.Text = dt.Rows[0][2].ToString();
                    txt_descript.Text = dt.Rows[0][3].ToString();
                    dbs.disconnect();
                    FullGrid_SanadDetails();
                }
                else
                {
                    MessageBox.Show("کاربر محترم سندی با این شماره وجود ندارد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dbs.disconnect();
                }
            }
        }

        /// <summary>
        /// Shows debit and credit with thousands separators and at most two decimals, so 1500000
        /// displays as 1,500,000 and 12.5 as 12.5. Only the displayed text changes; the cell value
        /// stays numeric. Values that do not parse as double, such as empty cells, throw, and the
        /// catch leaves them unformatted.
        /// </summary>
        private void GridView_Sanad_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 8 && e.RowIndex != GridView_Sanad.NewRowIndex)
                {
                    double price;
                    price = double.Parse(e.Value.ToString());
                    e.Value = price.ToString("#,##0.##");
                }

            }
            catch (Exception)
            {
            }

            try
            {
                if (e.ColumnIndex == 9 && e.RowIndex != GridView_Sanad.NewRowIndex)
                {
                    double price;
                    price = double.Parse(e.Value.ToString());
                    e.Value = price.ToString("#,##0.##");
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the trial balance table. It clears TblTaraz, then for each account in
        /// TblHesabMoin sums the debit and credit of all its voucher lines and inserts the code,
        /// the name from column 4 and both sums. After each insert it removes rows whose two sums
        /// are both 0, so accounts with no movement do not stay listed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dtm = new System.Data.DataTable();
            System.Data.DataTable dtt = new System.Data.DataTable();
            dbs.disconnect();

            dbs.connect();
            dbs.docommand("Delete From TblTaraz");
            dtm = dbs.select("Select * From TblHesabMoin");
            for (int i = 0; i < dtm.Rows.Count; i++)
            {
                dtt = dbs.select("Select Sum(price_bed),Sum(price_bes) From TblSanad_Details Where code_moin='" + SqlText(dtm.Rows[i][1]) + "'");
                if (dtt.Rows.Count > 0)
                {
                    dbs.docommand("Insert Into TblTaraz Values('" + 0 + "','" + SqlText(dtm.Rows[i][1]) + "',N'" + SqlText(dtm.Rows[i][4]) + "','" + SqlText(dtt.Rows[0][0]) + "','" + SqlText(dtt.Rows[0][1]) + "')");
                    dbs.docommand("Delete From TblTaraz Where price_bed='" + 0 + "' and price_bes='" + 0 + "'");
                }
            }
            dbs.disconnect();
        }

        /// <summary>
        /// The report gets the number typed in the box, not sh_sanad.
        /// </summary>
        private void btn_print_sanad_Click(object sender, EventArgs e)
        {
            SanadReport_Frm frm = new SanadReport_Frm();
            frm.sh_sanad = txt_shsanad.Text;
            frm.ShowDialog();
        }

        /// <summary>
        /// Clicking a row picks up its id and account code; errors from blank rows are ignored.
        /// </summary>
        private void GridView_Sanad_Click(object sender, EventArgs e)
        {
            try
            {
                RowIndex();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// KeyDown is raised before the grid moves its selection, so this picks up the row being
        /// left.
        /// </summary>
        private void GridView_Sanad_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                RowIndex();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// KeyUp comes after an arrow key has moved the selection, so the newly selected row's
        /// account is shown.
        /// </summary>
        private void GridView_Sanad_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                RowIndex();
            }
            catch (Exception)
            {
            }
        }

    }
}
