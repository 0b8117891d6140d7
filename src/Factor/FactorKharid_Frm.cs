/*
 * A purchase-invoice form that builds its own controls in code and keeps each invoice's header in
 * TblBuyFactor and its lines in TblBuyFactor_Details, keyed by invoice number. Every read and
 * write goes through Select or Exec, which open and close the single DataBase per call. Header
 * buttons act on sh_factor, the number last saved or loaded. Line buttons act on the grid row
 * copied in by RowIndex, whose stored goods code and count let update and remove undo their old
 * stock effect through Stock. Typing a count, price or percent reruns AccountPrice.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySqlConnector;
using TextBoxNumeric;

namespace ValnoFen.Factor
{
    /// <summary>
    /// Purchase invoice: the buy-side mirror of FactorForosh_Frm on TblBuyFactor and
    /// TblBuyFactor_Details. A bought line adds its count to the goods' stock in TblAnbar; removing
    /// it takes the count back and editing it applies the difference, both refused when the stock
    /// would go below zero.
    /// </summary>
    public class FactorKharid_Frm : Form
    {
        /// <summary>
        /// Every query of the form shares this instance, and Select and Exec open it before and
        /// close it after each call.
        /// </summary>
        Class.DataBase dbs = new Class.DataBase();
        public string sh_factor, code_cala, id_cala;
        /// <summary>Count and goods code of the selected line as stored, set by RowIndex.</summary>
        public int premojodi;
        string precode;
        DataGridView GridView_Factor;
        TextBox txt_code_seller, txt_seller, txt_shfactor, txt_descript, txt_id, txt_code_cala, txt_name_cala, txt_des_cala, txt_count;
        MaskedTextBox txt_date_factor;
        MyTextBox txt_price, txt_price_col, txt_percent, txt_perc, txt_malyat, txt_price_result, txt_sprice;
        Button btn_new, btn_save, btn_edit, btn_delete, btn_cancel, btn_find1, btn_find_user, btn_print, btn_add, btn_update, btn_remove;
        Label lbl_count;

        public FactorKharid_Frm()
        {
            InitializeComponent();
        }

        static MySqlParameter Param(string name, object value)
        {
            return new MySqlParameter(name, value);
        }

        DataTable Select(string sql, params MySqlParameter[] p)
        {
            dbs.connect();
            DataTable t = dbs.select(sql, p);
            dbs.disconnect();
            return t;
        }

        /// <summary>
        /// Runs through docommand, so an Insert without a column list would be given one; every
        /// statement here already names its columns.
        /// </summary>
        void Exec(string sql, params MySqlParameter[] p)
        {
            dbs.connect();
            dbs.docommand(sql, p);
            dbs.disconnect();
        }

        /// <summary>The box's number without thousands separators.</summary>
        static int Number(Control c)
        {
            // "12,500" gives 12500. Empty or non-numeric text throws FormatException, which Empty
            // avoids by writing "0".
            return Convert.ToInt32(c.Text.Replace(",", ""));
        }

        static void Info(string text)
        {
            MessageBox.Show(text, "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Columns 36 to 42 of the user's permission row: new, edit, delete, print, add, update and
        /// remove. Without the right to create an invoice, saving is off too.
        /// </summary>
        public void Permission_User()
        {
            // Uses the first permission row of the logged-in user, so that user must have one.
            DataRow r = Select("Select * From TblPermission Where username=@u", Param("@u", Class.Class_Variable.username)).Rows[0];
            Button[] buttons = { btn_new, btn_edit, btn_delete, btn_print, btn_add, btn_update, btn_remove };
            for (int i = 0; i < buttons.Length; i++)
                buttons[i].Enabled = Convert.ToBoolean(r[36 + i]);
            if (!btn_new.Enabled)
                btn_save.Enabled = false;
        }

        /// <summary>Clears the line boxes; numeric ones get "0" so the calculations can parse them.</summary>
        public void Empty()
        {
            txt_id.Text = txt_code_cala.Text = txt_name_cala.Text = txt_des_cala.Text = null;
            // txt_perc is left out because it is hidden and rewritten by AccountPrice.
            foreach (TextBox t in new TextBox[] { txt_count, txt_price, txt_price_col, txt_percent, txt_malyat, txt_price_result })
                t.Text = "0";
            // With no selected line, update and remove return at once.
            id_cala = null;
        }

        public void HeaderText()
        {
            // Null headers hide column 0, the line ID, and column 2, which RowIndex also skips
            // when filling boxes; their widths are unused.
            string[] headers = { null, "ردیف", null, "کد کالا", "نام کالا", "شرح کالا", "تعداد", "مبلغ کالا", "مبلغ کل", "درصد تخفیف", "مالیات", "مبلغ نهایی" };
            int[] widths = { 0, 45, 0, 85, 192, 200, 50, 90, 90, 50, 95, 115 };
            for (int i = 0; i < headers.Length; i++)
            {
                DataGridViewColumn c = GridView_Factor.Columns[i];
                c.Visible = headers[i] != null;
                if (!c.Visible)
                    continue;
                c.HeaderText = headers[i];
                c.Width = widths[i];
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }

        /// <summary>Lines of the invoice whose number is in txt_shfactor.</summary>
        public void FullGrid_FactorDetails()
        {
            GridView_Factor.DataSource = Select("Select * From TblBuyFactor_Details Where sh_factor=@s", Param("@s", txt_shfactor.Text));
            HeaderText();
        }

        public void CountRows()
        {
            lbl_count.Text = Select("Select Count(*) From TblBuyFactor").Rows[0][0].ToString();
        }

        /// <summary>editing: a new invoice is being typed (only save is on), else browsing.</summary>
        void Buttons(bool editing)
        {
            // Cancel, print and the line buttons are not touched here, and callers run
            // Permission_User afterwards to reapply the user's rights.
            btn_new.Enabled = btn_edit.Enabled = btn_delete.Enabled = !editing;
            btn_save.Enabled = editing;
        }

        public void Shamsi_Date()
        {
            System.Globalization.PersianCalendar pr = new System.Globalization.PersianCalendar();
            DateTime n = DateTime.Now;
            // Month and day are padded to two digits so the text fills the ####/##/## mask of
            // txt_date_factor.
            txt_date_factor.Text = pr.GetYear(n) + "/" + pr.GetMonth(n).ToString("00") + "/" + pr.GetDayOfMonth(n).ToString("00");
        }

        /// <summary>Total of the final prices (column 11).</summary>
        public void Sum_Factor()
        {
            int s = 0;
            foreach (DataGridViewRow r in GridView_Factor.Rows)
                s += Convert.ToInt32(r.Cells[11].Value);
            txt_sprice.Text = s.ToString();
        }

        /// <summary>Copies the current grid line into the line boxes and keeps its key, code and count.</summary>
        public void RowIndex()
        {
            DataGridViewCellCollection c = GridView_Factor.CurrentRow.Cells;
            id_cala = c[0].Value.ToString();
            // Box i takes cell i + 1, and the null skips cell 2, so txt_id gets cell 1 and
            // txt_price_result gets cell 11. Writing count, price and percent fires Calc, which
            // recomputes the totals from them.
            TextBox[] t = { txt_id, null, txt_code_cala, txt_name_cala, txt_des_cala, txt_count, txt_price, txt_price_col, txt_percent, txt_malyat, txt_price_result };
            for (int i = 0; i < t.Length; i++)
                if (t[i] != null)
                    t[i].Text = c[i + 1].Value.ToString();
            // These come from the stored row, not the boxes, so a later update or remove can undo
            // exactly what this line added to the stock.
            precode = c[3].Value.ToString();
            premojodi = Convert.ToInt32(c[6].Value);
        }

        /// <summary>
        /// gross = count × price; discount = gross × percent / 100; tax = gross × 9 / 100;
        /// final = gross + tax − discount, all ints.
        /// </summary>
        public void AccountPrice()
        {
            // Example: count 3, price "1,000" and percent 10 give gross 3000, discount 300 into
            // the hidden txt_perc, tax 270 and final 2970. Integer division drops fractions, so a
            // gross of 55 gives a tax of 4.
            int gross = Number(txt_count) * Number(txt_price);
            txt_price_col.Text = gross.ToString();
            txt_perc.Text = (gross * Number(txt_percent) / 100).ToString();
            txt_malyat.Text = (gross * 9 / 100).ToString();
            txt_price_result.Text = (gross + gross * 9 / 100 - gross * Number(txt_percent) / 100).ToString();
        }

        void Calc(object sender, EventArgs e)
        {
            // Half-typed text, such as an empty box, throws in Number; the error is dropped and
            // the boxes keep their previous totals.
            try { AccountPrice(); }
            catch (Exception) { }
        }

        /// <summary>
        /// Adds delta to the stock (TblAnbar column 2) of the goods; goods without a stock row are
        /// left alone. When the stock would go below zero nothing changes and false is returned.
        /// </summary>
        public bool Stock(string code, int delta)
        {
            // Column 2 of TblAnbar is mojodi. Example: a stock of 5 and a delta of −8 give −3, so
            // the change is refused and nothing is written.
            DataTable t = Select("Select * From TblAnbar Where code_cala=@c", Param("@c", code));
            if (t.Rows.Count == 0)
                return true;
            int mojodi = Convert.ToInt32(t.Rows[0][2]) + delta;
            if (mojodi < 0)
            {
                MessageBox.Show("کاربر محترم موجودی انبار منفی می شود و این امکان پذیر نیست", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Writes the new total computed here rather than an increment; the read and the write
            // happen over two separate openings of the connection.
            Exec("Update TblAnbar Set mojodi=@mojodi Where code_cala=@c", Param("@mojodi", mojodi), Param("@c", code));
            return true;
        }

        private void FactorKharid_Frm_Load(object sender, EventArgs e)
        {
            // Permission_User runs last so the user's rights override the buttons' initial states.
            CountRows();
            FullGrid_FactorDetails();
            Permission_User();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // New, edit and delete stay off until the invoice is saved or cancelled.
            Buttons(true);
            txt_shfactor.Focus();
            Empty();
            Shamsi_Date();
        }

        MySqlParameter[] Header()
        {
            // Builds a new array on each call. @old is the loaded invoice's number, and each
            // statement uses only the parameters it names.
            return new[] { Param("@c", txt_code_seller.Text), Param("@n", txt_seller.Text), Param("@s", txt_shfactor.Text), Param("@d", txt_date_factor.Text), Param("@t", txt_descript.Text), Param("@old", sh_factor) };
        }

        /// <summary>Back to browsing with the saved number kept as the invoice's key.</summary>
        void Saved(string text)
        {
            // The typed number becomes the key for later edit, delete and print.
            sh_factor = txt_shfactor.Text;
            Buttons(false);
            CountRows();
            Empty();
            Permission_User();
            Info(text);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Stores the header only; lines are added one by one with btn_add under the number in
            // txt_shfactor.
            Exec("Insert Into TblBuyFactor (code_seller,name_seller,sh_factor,date_factor,descript_factor) Values(@c,@n,@s,@d,@t)", Header());
            Saved("کاربر محترم عملیات ثبت فاکتور خرید با موفقیت انجام شد");
        }

        /// <summary>Updates the loaded invoice (key sh_factor); its lines follow a new number.</summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            // The header is updated first, then the lines move from @old to the new number. With
            // no invoice loaded, @old is null, and since sh_factor=NULL is never true in SQL,
            // nothing changes.
            Exec("Update TblBuyFactor Set code_seller=@c,name_seller=@n,sh_factor=@s,date_factor=@d,descript_factor=@t Where sh_factor=@old", Header());
            Exec("Update TblBuyFactor_Details Set sh_factor=@s Where sh_factor=@old", Header());
            Saved("کاربر محترم عملیات ویرایش فاکتور خرید با موفقیت انجام شد");
        }

        /// <summary>Deletes the loaded invoice and its lines, and lowers the stock by each line's
        /// count, as removing a single line does; when a stock would go below zero nothing changes.</summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("با حذف این فاکتور کلیه رکوردهای فاکتور حذف می شود\nکاربر محترم آیا مطمئن به حذف فاکتور می باشید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                return;
            // For each goods code, the total count this invoice bought, joined to its stock row.
            // Goods with no TblAnbar row drop out of the join and are left alone, as in Stock.
            string bought = "TblAnbar a Join (Select code_cala, Sum(count) c From TblBuyFactor_Details Where sh_factor=@old Group By code_cala) d On a.code_cala=d.code_cala";
            // If any stock is smaller than what the invoice added, the whole delete is refused
            // before anything is written; for example, a stock of 4 against 6 bought.
            if (Select("Select a.code_cala From " + bought + " Where a.mojodi < d.c", Header()).Rows.Count > 0)
            {
                MessageBox.Show("کاربر محترم موجودی انبار منفی می شود و این امکان پذیر نیست", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // One multi-table Update lowers every joined stock by its total. It runs before the
            // lines are deleted because the join reads them.
            Exec("Update " + bought + " Set a.mojodi=a.mojodi-d.c", Header());
            Exec("Delete From TblBuyFactor Where sh_factor=@old", Header());
            Exec("Delete From TblBuyFactor_Details Where sh_factor=@old", Header());
            // The grid reloads by the number still in txt_shfactor, which now has no lines, so the
            // total shows 0.
            FullGrid_FactorDetails();
            Sum_Factor();
            CountRows();
            Permission_User();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Empty();
            Buttons(false);
            Permission_User();
        }

        void Fill(string code, string seller, string sh, string date, string des)
        {
            // The loaded number becomes the key for edit, delete and print, as it does in Saved.
            sh_factor = txt_shfactor.Text = sh;
            txt_code_seller.Text = code;
            txt_seller.Text = seller;
            txt_date_factor.Text = date;
            txt_descript.Text = des;
            FullGrid_FactorDetails();
            Sum_Factor();
            Empty();
        }

        /// <summary>Enter loads the invoice with the typed number.</summary>
        private void txt_shfactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            DataTable t = Select("Select * From TblBuyFactor Where sh_factor=@s", Param("@s", txt_shfactor.Text));
            if (t.Rows.Count == 0)
            {
                MessageBox.Show("کاربر محترم فاکتور خریدی با این شماره وجود ندارد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataRow r = t.Rows[0];
            // Columns 1 to 5 of the first matching row give seller code, seller name, number, date
            // and description; column 0 is skipped.
            Fill(r[1].ToString(), r[2].ToString(), r[3].ToString(), r[4].ToString(), r[5].ToString());
        }

        private void btn_find1_Click(object sender, EventArgs e)
        {
            SearchForm.SearchBuyFactor_Frm f = new SearchForm.SearchBuyFactor_Frm();
            f.ShowDialog();
            // A null number is taken as no choice and leaves the form unchanged.
            if (f.sh_factor != null)
                Fill(f.code_seller, f.seller, f.sh_factor, f.date_factor, f.descript);
        }

        private void btn_find_user_Click(object sender, EventArgs e)
        {
            SearchForm.SearchPerson_Frm f = new SearchForm.SearchPerson_Frm();
            f.ShowDialog();
            if (f.name_moin == null)
                return;
            // The seller's code goes into the hidden txt_code_seller, from which Header sends it
            // as @c.
            txt_code_seller.Text = f.code_tafsili;
            txt_seller.Text = f.name_moin;
        }

        private void txt_code_cala_Click(object sender, EventArgs e)
        {
            SearchForm.SearchCala_Frm f = new SearchForm.SearchCala_Frm();
            f.ShowDialog();
            if (f.code_cala == null)
                return;
            // The chosen code is also kept in the code_cala field; the name box is filled but the
            // description box is not.
            txt_code_cala.Text = code_cala = f.code_cala;
            txt_name_cala.Text = f.name_cala;
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            ReportForm.FactorKharidReport_Frm f = new ReportForm.FactorKharidReport_Frm();
            // The report gets the saved or loaded number in sh_factor, not whatever is typed in
            // the box.
            f.sh_factor = sh_factor;
            f.ShowDialog();
        }

        /// <summary>The line boxes as parameters, recalculated first.</summary>
        MySqlParameter[] Line()
        {
            // Recalculating here keeps the stored totals in line with count, price and percent
            // even when Calc dropped an error. A box that still won't parse throws before anything
            // is stored or any stock changes.
            AccountPrice();
            // @r is the row number typed in txt_id, and @id is the selected line's key, used only
            // in update's Where.
            return new[] { Param("@r", txt_id.Text), Param("@s", txt_shfactor.Text), Param("@c", txt_code_cala.Text), Param("@n", txt_name_cala.Text), Param("@d", txt_des_cala.Text), Param("@k", Number(txt_count)), Param("@p", Number(txt_price)), Param("@pc", Number(txt_price_col)), Param("@pe", Number(txt_percent)), Param("@m", Number(txt_malyat)), Param("@pr", Number(txt_price_result)), Param("@id", id_cala) };
        }

        void Refresh_Lines(string text)
        {
            FullGrid_FactorDetails();
            Sum_Factor();
            Empty();
            txt_id.Focus();
            if (text != null)
                Info(text);
        }

        /// <summary>Raises the goods' stock by the line's count and adds the line; a refused stock
        /// change stores nothing.</summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // Parameters are built before the stock change, so a parse error leaves the stock
            // untouched.
            MySqlParameter[] p = Line();
            if (!Stock(txt_code_cala.Text, Number(txt_count)))
                return;
            Exec("Insert Into TblBuyFactor_Details (radif,sh_factor,code_cala,name_cala,descript_cala,count,price,price_col,percents,malyat,price_result) Values(@r,@s,@c,@n,@d,@k,@p,@pc,@pe,@m,@pr)", p);
            Refresh_Lines("کاربر محترم کالا با موفقیت ثبت شد");
        }

        /// <summary>
        /// Updates the selected line and applies new − old count to the stock; when the goods code
        /// changed, the old goods lose the old count and the new goods gain the new one.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            if (id_cala == null)
                return;
            MySqlParameter[] p = Line();
            int count = Number(txt_count);
            // Same code: an old count of 5 and a new count of 3 give a delta of −2. Changed code:
            // the old goods A lose 5, then the new goods B gain 3; the || skips B's change once
            // A's is refused.
            if (precode == txt_code_cala.Text ? !Stock(precode, count - premojodi) : !Stock(precode, -premojodi) || !Stock(txt_code_cala.Text, count))
                return;
            // Matched by ID. The line keeps its invoice number, so it cannot move to another
            // invoice here.
            Exec("Update TblBuyFactor_Details Set radif=@r,code_cala=@c,name_cala=@n,descript_cala=@d,count=@k,price=@p,price_col=@pc,percents=@pe,malyat=@m,price_result=@pr Where ID=@id", p);
            Refresh_Lines("کاربر محترم ویرایش کالا با موفقیت انجام شد");
        }

        /// <summary>Removes the selected line and lowers the stock by its count.</summary>
        private void btn_remove_Click(object sender, EventArgs e)
        {
            // With no line selected, the || returns before the confirmation is shown.
            if (id_cala == null || MessageBox.Show("کاربر محترم آیا مطمئن به حذف کالا می باشید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            // The stock is lowered before the line is deleted, so a refusal keeps the line.
            if (!Stock(precode, -premojodi))
                return;
            Exec("Delete From TblBuyFactor_Details Where ID=@id", Param("@id", id_cala));
            Refresh_Lines(null);
        }

        private void GridView_Factor_Click(object sender, EventArgs e)
        {
            // Every row is repainted, so only the current one stays light blue.
            foreach (DataGridViewRow r in GridView_Factor.Rows)
                r.DefaultCellStyle.BackColor = r == GridView_Factor.CurrentRow ? Color.LightBlue : Color.White;
            if (GridView_Factor.CurrentRow != null)
                RowIndex();
        }

        /// <summary>Thousands separators for the price columns 7, 8, 10 and 11 (display only).</summary>
        private void GridView_Factor_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            double v;
            // Column 9, the discount percent, is left as it is. Example: 12500 shows as "12,500".
            if ((e.ColumnIndex == 7 || e.ColumnIndex == 8 || e.ColumnIndex >= 10) && double.TryParse(Convert.ToString(e.Value), out v))
                e.Value = v.ToString("#,##0.##");
        }

        T Place<T>(T c, int x, int y, int w, string text = null) where T : Control
        {
            c.Location = new Point(x, y);
            c.Width = w;
            // Every placed control is right-to-left and added to the form directly; the typed
            // return lets callers keep setting properties.
            c.RightToLeft = RightToLeft.Yes;
            if (text != null)
                c.Text = text;
            Controls.Add(c);
            return c;
        }

        void Caption(string text, int x, int y)
        {
            Place(new Label(), x, y, 10, text).AutoSize = true;
        }

        Button PlaceButton(string text, Image image, int x, int y, int w, int h, EventHandler click)
        {
            Button b = Place(new Button(), x, y, w, text);
            b.Height = h;
            b.Image = image;
            b.TextImageRelation = TextImageRelation.ImageBeforeText;
            b.Click += click;
            return b;
        }

        MyTextBox LineNumberBox(int x, int w)
        {
            MyTextBox t = Place(new MyTextBox(), x, 261, w);
            t.DiscreteNumeric = true;
            t.Text = "0";
            // Starts at "0" so Number can parse it before anything is typed.
            t.TextAlign = HorizontalAlignment.Center;
            return t;
        }

        /// <summary>Moves the focus on Enter to the next box of the line.</summary>
        static void Next(Control from, Control to)
        {
            from.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) to.Focus(); };
        }

        /// <summary>
        /// Builds every control by hand. txt_code_seller and txt_perc are hidden value holders,
        /// Calc reruns AccountPrice when count, price or percent changes, and the Enter chain skips
        /// the computed gross and tax boxes. The grid's KeyUp reuses its click handler, so moving
        /// with the arrow keys also reloads the line boxes. Save starts disabled until new is
        /// pressed.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            Font = new Font("B Yekan", 9.75F);
            Caption("فروشنده را انتخاب کنید :", 883, 24);
            txt_seller = Place(new TextBox(), 611, 22, 267);
            btn_find_user = PlaceButton(null, Properties.Resources.searchs, 571, 19, 32, 32, btn_find_user_Click);
            txt_code_seller = Place(new TextBox(), 7, 25, 110);
            txt_code_seller.Visible = false;
            Caption("شماره فاکتور :", 926, 62);
            txt_shfactor = Place(new TextBox(), 800, 60, 122);
            txt_shfactor.KeyDown += txt_shfactor_KeyDown;
            btn_find1 = PlaceButton(null, Properties.Resources.Filter_Sanad, 758, 56, 34, 36, btn_find1_Click);
            Caption("تاریخ فاکتور :", 931, 97);
            txt_date_factor = Place(new MaskedTextBox(), 800, 95, 122);
            txt_date_factor.Mask = "####/##/##";
            Caption("شرح فاکتور :", 933, 132);
            txt_descript = Place(new TextBox(), 7, 130, 915);
            Caption("تعداد فاکتورهای ثبت شده :", 867, 181);
            lbl_count = Place(new Label(), 840, 178, 24, "0");
            btn_new = PlaceButton("فاکتور جدید", Properties.Resources.New, 431, 170, 106, 43, btn_new_Click);
            btn_save = PlaceButton("ثبت فاکتور", Properties.Resources.Save, 325, 170, 106, 43, btn_save_Click);
            btn_save.Enabled = false;
            btn_edit = PlaceButton("ویرایش فاکتور", Properties.Resources.Edit, 219, 170, 106, 43, btn_edit_Click);
            btn_delete = PlaceButton("حذف فاکتور", Properties.Resources.Delete, 113, 170, 106, 43, btn_delete_Click);
            btn_cancel = PlaceButton("انصراف", Properties.Resources.cancels, 7, 170, 106, 43, btn_cancel_Click);

            string[] captions = { "ردیف", "کد کالا", "نام کالا", "شرح کالا", "تعداد کالا", "مبلغ کالا", "مبلغ کل", "تخفیف", "مالیات", "مبلغ نهایی" };
            int[] captionX = { 980, 910, 790, 600, 463, 391, 290, 220, 149, 33 };
            for (int i = 0; i < captions.Length; i++)
                Caption(captions[i], captionX[i], 239);
            txt_id = Place(new TextBox(), 975, 261, 44);
            txt_code_cala = Place(new TextBox(), 889, 261, 84);
            txt_code_cala.Click += txt_code_cala_Click;
            txt_name_cala = Place(new TextBox(), 730, 261, 157);
            txt_des_cala = Place(new TextBox(), 516, 261, 213);
            txt_count = Place(new TextBox(), 466, 261, 49, "0");
            txt_price = LineNumberBox(365, 99);
            txt_price_col = LineNumberBox(265, 99);
            txt_percent = LineNumberBox(215, 49);
            txt_malyat = LineNumberBox(120, 94);
            txt_price_result = LineNumberBox(5, 114);
            txt_perc = LineNumberBox(5, 10);
            txt_perc.Visible = false;
            txt_count.TextChanged += Calc;
            txt_price.TextChanged += Calc;
            txt_percent.TextChanged += Calc;
            Control[] chain = { txt_id, txt_code_cala, txt_name_cala, txt_des_cala, txt_count, txt_price, txt_percent, txt_price_result };
            for (int i = 1; i < chain.Length; i++)
                Next(chain[i - 1], chain[i]);

            GridView_Factor = Place(new DataGridView(), 5, 290, 1015);
            GridView_Factor.Height = 259;
            GridView_Factor.AllowUserToAddRows = GridView_Factor.AllowUserToDeleteRows = GridView_Factor.AllowUserToResizeRows = false;
            GridView_Factor.RowHeadersVisible = false;
            GridView_Factor.BackgroundColor = Color.FromArgb(224, 224, 224);
            GridView_Factor.CellFormatting += GridView_Factor_CellFormatting;
            GridView_Factor.Click += GridView_Factor_Click;
            GridView_Factor.KeyUp += (s, e) => GridView_Factor_Click(s, e);

            btn_add = PlaceButton(null, Properties.Resources.sadd, 5, 562, 32, 32, btn_add_Click);
            btn_update = PlaceButton(null, Properties.Resources.sedit, 40, 562, 32, 32, btn_update_Click);
            btn_remove = PlaceButton(null, Properties.Resources.sdelete, 77, 562, 32, 32, btn_remove_Click);
            Caption("جمع مبلغ فاکتور - ریال :", 751, 565);
            txt_sprice = Place(new MyTextBox(), 561, 559, 127);
            txt_sprice.DiscreteNumeric = true;
            txt_sprice.ReadOnly = true;
            txt_sprice.Text = "0";
            btn_print = PlaceButton("چاپ فاکتور", Properties.Resources.ChapSanad, 903, 552, 118, 50, btn_print_Click);

            BackColor = Color.White;
            ClientSize = new Size(1024, 605);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "FactorKharid_Frm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ثبت و صدور فاکتور خرید";
            Load += FactorKharid_Frm_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
