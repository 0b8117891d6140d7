/*
 * Maintains tafsili accounts in a single form that has a grid of TblHesabTafsili rows and an entry
 * panel. Loading fills the moin combo and the grid, then applies the user's permissions. Clicking
 * a grid row copies its cells into the fields and remembers its code_asli. Save, edit and delete
 * each open and close the connection themselves, reload the grid, clear the fields and re-apply
 * permissions. Permissions always run last, so they narrow whatever the button-state helpers just
 * enabled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySqlConnector;

namespace ValnoFen.FirstForm
{
    /// <summary>
    /// Tafsili accounts (TblHesabTafsili), each under a moin account picked from TblHesabMoin.
    /// code_asli is the moin code followed by the tafsili code, e.g. 1102 and 001 give 1102001.
    /// Edit and delete act on the code_asli of the grid row last clicked.
    /// </summary>
    public class HesabsTafsili1_Frm : Form
    {
        /// <summary>
        /// A single DataBase object serves every query. Each method connects before using it and
        /// disconnects afterwards.
        /// </summary>
        Class.DataBase dbs = new Class.DataBase();
        /// <summary>
        /// Holds the result of the last permission query and is overwritten on every call to
        /// Permission_User.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Key of the grid row last clicked or reached by keyboard. Empty does not clear it, so it
        /// keeps the last row's key after save, edit, delete or cancel.
        /// </summary>
        string code_asli;
        private DataGridView GridView_Tafsili;
        private GroupBox groupBox1;
        private TextBox txt_code1, txt_code2, txt_name;
        private ComboBox cmb_moin;
        private Button btn_new, btn_save, btn_edit, btn_delete, btn_cancel, btn_print;

        public HesabsTafsili1_Frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads only the first TblPermission row for the current username. If that user has no
        /// row, Rows[0] throws.
        /// </summary>
        public void Permission_User()
        {
            dbs.connect();
            dt = dbs.select("Select * From TblPermission Where username=@username", new MySqlParameter("@username", Class.Class_Variable.username));
            // Columns 18 to 21 follow the htafsili flag at 17: new, edit, delete, print. Denying
            // new also disables save.
            if (Convert.ToBoolean(dt.Rows[0][18])) btn_new.Enabled = true; else { btn_new.Enabled = false; btn_save.Enabled = false; }
            // The edit, delete and print flags are copied as they are, which overrides any state
            // set earlier by Disable_Btn.
            btn_edit.Enabled = Convert.ToBoolean(dt.Rows[0][19]);
            btn_delete.Enabled = Convert.ToBoolean(dt.Rows[0][20]);
            btn_print.Enabled = Convert.ToBoolean(dt.Rows[0][21]);
            dbs.disconnect();
        }
        /// <summary>
        /// Rebinding the grid rebuilds its columns, so FullGrid calls this after every load. The
        /// indices assume the table's column order: 0 is hidden, then code 1, code 2, name, moin
        /// code and full code.
        /// </summary>
        public void HeaderText()
        {
            GridView_Tafsili.Columns[1].HeaderText = "کد تفصیلی";
            GridView_Tafsili.Columns[2].HeaderText = "کد تفصیلی ۲";
            GridView_Tafsili.Columns[3].HeaderText = "نام حساب تفصیلی";
            GridView_Tafsili.Columns[4].HeaderText = "کد حساب معین";
            GridView_Tafsili.Columns[5].HeaderText = "کد کامل";
            GridView_Tafsili.Columns[0].Visible = false;
            GridView_Tafsili.Columns[1].Width = 80;
            GridView_Tafsili.Columns[2].Width = 80;
            GridView_Tafsili.Columns[3].Width = 200;
            GridView_Tafsili.Columns[4].Width = 100;
            GridView_Tafsili.Columns[5].Width = 100;
            GridView_Tafsili.Columns[1].DefaultCellStyle.BackColor = Color.MistyRose;
            GridView_Tafsili.Columns[3].DefaultCellStyle.BackColor = Color.Khaki;
        }
        public void FullGrid()
        {
            dbs.connect();
            // Selects every row with no filter or ordering.
            GridView_Tafsili.DataSource = dbs.select("Select * From TblHesabTafsili");
            dbs.disconnect();
            HeaderText();
        }
        public void FullCombo()
        {
            dbs.connect();
            // SelectedValue returns code_moin and the list shows name_moin, because ValueMember
            // and DisplayMember are set in InitializeComponent.
            cmb_moin.DataSource = dbs.select("Select * From TblHesabMoin");
            dbs.disconnect();
        }
        public void RowIndex()
        {
            // If there is no current row, CurrentRow is null and this throws. The click handler
            // swallows the exception.
            txt_code1.Text = GridView_Tafsili[1, GridView_Tafsili.CurrentRow.Index].Value.ToString();
            txt_code2.Text = GridView_Tafsili[2, GridView_Tafsili.CurrentRow.Index].Value.ToString();
            txt_name.Text = GridView_Tafsili[3, GridView_Tafsili.CurrentRow.Index].Value.ToString();
            // Selects the moin item whose value matches the row's code_moin string.
            cmb_moin.SelectedValue = GridView_Tafsili[4, GridView_Tafsili.CurrentRow.Index].Value.ToString();
            code_asli = GridView_Tafsili[5, GridView_Tafsili.CurrentRow.Index].Value.ToString();
        }
        /// <summary>
        /// Puts the form in entry mode, where only save is usable, so edit or delete cannot act on
        /// a half-typed record.
        /// </summary>
        public void Enable_Btn()
        {
            btn_new.Enabled = false;
            btn_save.Enabled = true;
            btn_edit.Enabled = false;
            btn_delete.Enabled = false;
        }
        /// <summary>
        /// Returns to browse mode. Callers then run Permission_User so that denied actions are
        /// disabled again.
        /// </summary>
        public void Disable_Btn()
        {
            btn_new.Enabled = true;
            btn_save.Enabled = false;
            btn_edit.Enabled = true;
            btn_delete.Enabled = true;
        }
        public void Empty()
        {
            txt_code1.Text = null;
            txt_code2.Text = null;
            txt_name.Text = null;
        }

        /// <summary>
        /// The combo is filled before the grid and the permission check runs last. That way the
        /// permission check decides the final state of the buttons.
        /// </summary>
        private void HesabsTafsili1_Frm_Load(object sender, EventArgs e)
        {
            FullCombo();
            FullGrid();
            Permission_User();
        }
        private void btn_new_Click(object sender, EventArgs e)
        {
            // The moin accounts are read again so ones added since the form opened can be picked.
            FullCombo();
            Enable_Btn();
            Empty();
            txt_code1.Focus();
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            dbs.connect();
            // Convert.ToString turns a null SelectedValue into an empty string. With no moin
            // selected and code 001 typed, code_asli is stored as just 001.
            dbs.docommand("Insert Into TblHesabTafsili (code_tafsili1,code_tafsili2,HesabType,code_moin,code_asli) Values(@code1,@code2,@name,@moin,Concat(@moin,@code1))", new MySqlParameter("@code1", txt_code1.Text), new MySqlParameter("@code2", txt_code2.Text), new MySqlParameter("@name", txt_name.Text), new MySqlParameter("@moin", Convert.ToString(cmb_moin.SelectedValue)));
            dbs.disconnect();
            Disable_Btn();
            FullGrid();
            Empty();
            // Runs after Disable_Btn, which re-enabled edit and delete, so that denied buttons are
            // disabled again.
            Permission_User();
            MessageBox.Show("کاربر محترم عملیات ثبت حساب تفصیلی با موفقیت انجام شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void btn_edit_Click(object sender, EventArgs e)
        {
            dbs.connect();
            // The WHERE clause uses the key captured at the last click, while the SET clause
            // recomputes code_asli. Moving a row from moin 1102 to 1103 turns its key 1102001 into
            // 1103001.
            dbs.docommand("Update TblHesabTafsili Set code_tafsili1=@code1,code_tafsili2=@code2,HesabType=@name,code_moin=@moin,code_asli=Concat(@moin,@code1) Where code_asli=@key", new MySqlParameter("@code1", txt_code1.Text), new MySqlParameter("@code2", txt_code2.Text), new MySqlParameter("@name", txt_name.Text), new MySqlParameter("@moin", Convert.ToString(cmb_moin.SelectedValue)), new MySqlParameter("@key", code_asli));
            dbs.disconnect();
            Disable_Btn();
            FullGrid();
            Empty();
            Permission_User();
            MessageBox.Show("کاربر محترم عملیات ویرایش حساب تفصیلی با موفقیت انجام شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("کاربر محترم آیا مطمئن به حذف حساب تفصیلی می باشید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                dbs.connect();
                // Deletes every row whose code_asli matches, so duplicate keys would all be
                // removed.
                dbs.docommand("Delete From TblHesabTafsili Where code_asli=@key", new MySqlParameter("@key", code_asli));
                dbs.disconnect();
                FullGrid();
                Empty();
                // Disable_Btn is not called here because delete is only reachable in browse mode.
                Permission_User();
            }
        }
        /// <summary>
        /// Leaves entry mode without writing anything.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Empty();
            Disable_Btn();
            Permission_User();
        }
        private void btn_print_Click(object sender, EventArgs e)
        {
            ReportForm.HesabTafsiliReport_Frm frm = new ReportForm.HesabTafsiliReport_Frm();
            frm.ShowDialog();
        }
        /// <summary>
        /// Also runs on KeyUp, so moving the current row with the keyboard refreshes the fields as
        /// well.
        /// </summary>
        private void GridView_Tafsili_Click(object sender, EventArgs e)
        {
            try { RowIndex(); }
            catch (Exception) { }
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.GridView_Tafsili = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Tafsili)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.ForeColor = Color.Crimson;
            this.groupBox1.Location = new Point(10, 8);
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(620, 150);
            this.groupBox1.Text = "مشخصات حساب تفصیلی";
            this.txt_code1 = new TextBox();
            this.txt_code2 = new TextBox();
            this.txt_name = new TextBox();
            this.cmb_moin = new ComboBox();
            this.cmb_moin.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_moin.DisplayMember = "name_moin";
            this.cmb_moin.ValueMember = "code_moin";
            FormLayout.Field(this.groupBox1, this.txt_code1, "txt_code1", "کد تفصیلی :", 330, 28);
            FormLayout.Field(this.groupBox1, this.txt_name, "txt_name", "نام حساب :", 330, 62);
            FormLayout.Field(this.groupBox1, this.cmb_moin, "cmb_moin", "حساب معین :", 20, 28);
            FormLayout.Field(this.groupBox1, this.txt_code2, "txt_code2", "کد تفصیلی ۲ :", 20, 62);
            this.btn_new = FormLayout.Btn(this.groupBox1, "btn_new", "جدید", Properties.Resources.New, 510, this.btn_new_Click);
            this.btn_save = FormLayout.Btn(this.groupBox1, "btn_save", "ثبت", Properties.Resources.Save, 410, this.btn_save_Click);
            this.btn_save.Enabled = false;
            this.btn_edit = FormLayout.Btn(this.groupBox1, "btn_edit", "ویرایش", Properties.Resources.Edit, 310, this.btn_edit_Click);
            this.btn_delete = FormLayout.Btn(this.groupBox1, "btn_delete", "حذف", Properties.Resources.Delete, 210, this.btn_delete_Click);
            this.btn_cancel = FormLayout.Btn(this.groupBox1, "btn_cancel", "انصراف", Properties.Resources.cancels, 110, this.btn_cancel_Click);
            this.btn_print = FormLayout.Btn(this.groupBox1, "btn_print", "چاپ", Properties.Resources.ChapSanad, 10, this.btn_print_Click);
            // 
            // GridView_Tafsili
            // 
            this.GridView_Tafsili.AllowUserToAddRows = false;
            this.GridView_Tafsili.AllowUserToDeleteRows = false;
            this.GridView_Tafsili.BackgroundColor = Color.FromArgb(224, 224, 224);
            this.GridView_Tafsili.ColumnHeadersHeight = 38;
            this.GridView_Tafsili.Location = new Point(10, 165);
            this.GridView_Tafsili.Name = "GridView_Tafsili";
            this.GridView_Tafsili.ReadOnly = true;
            this.GridView_Tafsili.RightToLeft = RightToLeft.Yes;
            this.GridView_Tafsili.RowHeadersVisible = false;
            this.GridView_Tafsili.Size = new Size(620, 300);
            this.GridView_Tafsili.Click += new EventHandler(this.GridView_Tafsili_Click);
            this.GridView_Tafsili.KeyUp += new KeyEventHandler((s, e) => GridView_Tafsili_Click(s, e));
            // 
            // HesabsTafsili1_Frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(640, 475);
            this.Controls.Add(this.GridView_Tafsili);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "HesabsTafsili1_Frm";
            this.Text = "تعریف حساب های تفصیلی";
            this.Load += new EventHandler(this.HesabsTafsili1_Frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Tafsili)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
