/*
 * Maintains moin accounts in TblHesabMoin, each tied to a general account picked from TblHesabCol
 * in a combo. The grid row last clicked fills the fields and sets code_moin, the key for edit and
 * delete. Save and edit take the group code inside SQL from the chosen col account, not from any
 * control. Every change reloads the grid and ends with Permission_User, which must follow
 * Disable_Btn to turn off buttons the user is not allowed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySqlConnector;

namespace ValnoFen.FirstForm
{
    /// <summary>
    /// Moin accounts (TblHesabMoin), each under a general (col) account picked from TblHesabCol;
    /// its group is the col's group. Edit and delete act on the code of the grid row last clicked.
    /// </summary>
    public class HesabsMoin_Frm : Form
    {
        Class.DataBase dbs = new Class.DataBase();
        DataTable dt = new DataTable();
        /// <summary>
        /// Code of the row last loaded by RowIndex. It is not cleared by Empty, so edit and delete
        /// keep using it.
        /// </summary>
        string code_moin;
        private DataGridView GridView_Moin;
        private GroupBox groupBox1;
        private TextBox txt_code, txt_name, txt_descript;
        private ComboBox cmb_col;
        private Button btn_new, btn_save, btn_edit, btn_delete, btn_cancel, btn_print;

        public HesabsMoin_Frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Requires a TblPermission row for the username; Rows[0] throws when there is none.
        /// </summary>
        public void Permission_User()
        {
            dbs.connect();
            dt = dbs.select("Select * From TblPermission Where username=@username", new MySqlParameter("@username", Class.Class_Variable.username));
            // Columns 13 to 16 follow the hmoin flag at 12: new, edit, delete, print. Denying new
            // also disables save.
            if (Convert.ToBoolean(dt.Rows[0][13])) btn_new.Enabled = true; else { btn_new.Enabled = false; btn_save.Enabled = false; }
            btn_edit.Enabled = Convert.ToBoolean(dt.Rows[0][14]);
            btn_delete.Enabled = Convert.ToBoolean(dt.Rows[0][15]);
            btn_print.Enabled = Convert.ToBoolean(dt.Rows[0][16]);
            dbs.disconnect();
        }
        /// <summary>
        /// Columns 0 and 2 of the result are hidden; only moin code, col code, name and description
        /// are shown.
        /// </summary>
        public void HeaderText()
        {
            GridView_Moin.Columns[1].HeaderText = "کد حساب معین";
            GridView_Moin.Columns[3].HeaderText = "کد حساب کل";
            GridView_Moin.Columns[4].HeaderText = "نام حساب معین";
            GridView_Moin.Columns[5].HeaderText = "توضیحات";
            GridView_Moin.Columns[0].Visible = false;
            GridView_Moin.Columns[2].Visible = false;
            GridView_Moin.Columns[1].Width = 100;
            GridView_Moin.Columns[3].Width = 90;
            GridView_Moin.Columns[4].Width = 200;
            GridView_Moin.Columns[5].Width = 170;
            GridView_Moin.Columns[1].DefaultCellStyle.BackColor = Color.MistyRose;
            GridView_Moin.Columns[4].DefaultCellStyle.BackColor = Color.Khaki;
        }
        public void FullGrid()
        {
            dbs.connect();
            GridView_Moin.DataSource = dbs.select("Select * From TblHesabMoin");
            dbs.disconnect();
            HeaderText();
        }
        /// <summary>
        /// Fills the combo with every col account. The DisplayMember and ValueMember set in
        /// InitializeComponent make it show name_col and return code_col.
        /// </summary>
        public void FullCombo()
        {
            dbs.connect();
            cmb_col.DataSource = dbs.select("Select * From TblHesabCol");
            dbs.disconnect();
        }
        /// <summary>
        /// Reads cells by position (1 moin code, 3 col code, 4 name, 5 description). Setting
        /// SelectedValue selects the col account with that code_col, and the text boxes take DBNull
        /// cells as empty strings.
        /// </summary>
        public void RowIndex()
        {
            code_moin = GridView_Moin[1, GridView_Moin.CurrentRow.Index].Value.ToString();
            txt_code.Text = code_moin;
            cmb_col.SelectedValue = GridView_Moin[3, GridView_Moin.CurrentRow.Index].Value.ToString();
            txt_name.Text = GridView_Moin[4, GridView_Moin.CurrentRow.Index].Value.ToString();
            txt_descript.Text = GridView_Moin[5, GridView_Moin.CurrentRow.Index].Value.ToString();
        }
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
        public void Empty()
        {
            txt_code.Text = null;
            txt_name.Text = null;
            txt_descript.Text = null;
        }

        private void HesabsMoin_Frm_Load(object sender, EventArgs e)
        {
            FullCombo();
            FullGrid();
            Permission_User();
        }
        private void btn_new_Click(object sender, EventArgs e)
        {
            // The col accounts are read again so ones added since the form opened can be picked.
            FullCombo();
            Enable_Btn();
            Empty();
            txt_code.Focus();
        }
        /// <summary>
        /// If no TblHesabCol row has the picked code, the subquery yields NULL and code_group is
        /// stored as NULL. If several rows match, MySQL rejects the statement.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            dbs.connect();
            // code_group is copied from the picked col account's row.
            dbs.docommand("Insert Into TblHesabMoin (code_moin,code_group,code_col,name_moin,descript_moin) Values(@code,(Select code_group From TblHesabCol Where code_col=@col),@col,@name,@descript)", new MySqlParameter("@code", txt_code.Text), new MySqlParameter("@col", Convert.ToString(cmb_col.SelectedValue)), new MySqlParameter("@name", txt_name.Text), new MySqlParameter("@descript", txt_descript.Text));
            dbs.disconnect();
            Disable_Btn();
            FullGrid();
            Empty();
            Permission_User();
            MessageBox.Show("کاربر محترم عملیات ثبت حساب معین با موفقیت انجام شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Recomputes code_group from the chosen col, so moving a moin to a col of another group
        /// moves its group too. The Where uses code_moin, so a row clicked as 2001 and retyped as
        /// 2002 is updated in place.
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            dbs.connect();
            dbs.docommand("Update TblHesabMoin Set code_moin=@code,code_group=(Select code_group From TblHesabCol Where code_col=@col),code_col=@col,name_moin=@name,descript_moin=@descript Where code_moin=@key", new MySqlParameter("@code", txt_code.Text), new MySqlParameter("@col", Convert.ToString(cmb_col.SelectedValue)), new MySqlParameter("@name", txt_name.Text), new MySqlParameter("@descript", txt_descript.Text), new MySqlParameter("@key", code_moin));
            dbs.disconnect();
            Disable_Btn();
            FullGrid();
            Empty();
            Permission_User();
            MessageBox.Show("کاربر محترم عملیات ویرایش حساب معین با موفقیت انجام شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void btn_delete_Click(object sender, EventArgs e)
        {
            // Deletes only after the user confirms with Yes, then reloads and reapplies
            // permissions.
            if (MessageBox.Show("کاربر محترم آیا مطمئن به حذف حساب معین می باشید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                dbs.connect();
                dbs.docommand("Delete From TblHesabMoin Where code_moin=@key", new MySqlParameter("@key", code_moin));
                dbs.disconnect();
                FullGrid();
                Empty();
                Permission_User();
            }
        }
        /// <summary>
        /// Leaves entry mode without writing; code_moin keeps the last clicked key.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Empty();
            Disable_Btn();
            Permission_User();
        }
        private void btn_print_Click(object sender, EventArgs e)
        {
            ReportForm.ListHesabReport_Frm frm = new ReportForm.ListHesabReport_Frm();
            frm.ShowDialog();
        }
        private void GridView_Moin_Click(object sender, EventArgs e)
        {
            // Runs on both Click and KeyUp. Exceptions from RowIndex, such as on an empty grid,
            // are swallowed and the fields stay as they were.
            try { RowIndex(); }
            catch (Exception) { }
        }

        /// <summary>
        /// Places code and name in the right column of fields (x 330) and col and description in
        /// the left one (x 20), each label 205 right of its box. Save starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.GridView_Moin = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Moin)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.ForeColor = Color.Crimson;
            this.groupBox1.Location = new Point(10, 8);
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(620, 150);
            this.groupBox1.Text = "مشخصات حساب معین";
            this.txt_code = new TextBox();
            this.txt_name = new TextBox();
            this.txt_descript = new TextBox();
            this.cmb_col = new ComboBox();
            this.cmb_col.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_col.DisplayMember = "name_col";
            this.cmb_col.ValueMember = "code_col";
            FormLayout.Field(this.groupBox1, this.txt_code, "txt_code", "کد حساب معین :", 330, 28);
            FormLayout.Field(this.groupBox1, this.txt_name, "txt_name", "نام حساب معین :", 330, 62);
            FormLayout.Field(this.groupBox1, this.cmb_col, "cmb_col", "حساب کل :", 20, 28);
            FormLayout.Field(this.groupBox1, this.txt_descript, "txt_descript", "توضیحات :", 20, 62);
            this.btn_new = FormLayout.Btn(this.groupBox1, "btn_new", "جدید", Properties.Resources.New, 510, this.btn_new_Click);
            this.btn_save = FormLayout.Btn(this.groupBox1, "btn_save", "ثبت", Properties.Resources.Save, 410, this.btn_save_Click);
            this.btn_save.Enabled = false;
            this.btn_edit = FormLayout.Btn(this.groupBox1, "btn_edit", "ویرایش", Properties.Resources.Edit, 310, this.btn_edit_Click);
            this.btn_delete = FormLayout.Btn(this.groupBox1, "btn_delete", "حذف", Properties.Resources.Delete, 210, this.btn_delete_Click);
            this.btn_cancel = FormLayout.Btn(this.groupBox1, "btn_cancel", "انصراف", Properties.Resources.cancels, 110, this.btn_cancel_Click);
            this.btn_print = FormLayout.Btn(this.groupBox1, "btn_print", "چاپ", Properties.Resources.ChapSanad, 10, this.btn_print_Click);
            // 
            // GridView_Moin
            // 
            this.GridView_Moin.AllowUserToAddRows = false;
            this.GridView_Moin.AllowUserToDeleteRows = false;
            this.GridView_Moin.BackgroundColor = Color.FromArgb(224, 224, 224);
            this.GridView_Moin.ColumnHeadersHeight = 38;
            this.GridView_Moin.Location = new Point(10, 165);
            this.GridView_Moin.Name = "GridView_Moin";
            this.GridView_Moin.ReadOnly = true;
            this.GridView_Moin.RightToLeft = RightToLeft.Yes;
            this.GridView_Moin.RowHeadersVisible = false;
            this.GridView_Moin.Size = new Size(620, 300);
            this.GridView_Moin.Click += new EventHandler(this.GridView_Moin_Click);
            this.GridView_Moin.KeyUp += new KeyEventHandler((s, e) => GridView_Moin_Click(s, e));
            // 
            // HesabsMoin_Frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(640, 475);
            this.Controls.Add(this.GridView_Moin);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "HesabsMoin_Frm";
            this.Text = "تعریف حساب های معین";
            this.Load += new EventHandler(this.HesabsMoin_Frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Moin)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
