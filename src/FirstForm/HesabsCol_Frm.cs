/*
 * Maintains general accounts in TblHesabCol with a grid, two text boxes and a group combo, all
 * reading and writing through one Class.DataBase instance. Clicking or keying through the grid
 * copies the current row into the fields and its code into code_col, which edit and delete then
 * use as the Where key. After every write the grid is reloaded and Permission_User runs last,
 * because Disable_Btn turns new, edit and delete on for every user and only the permission row
 * turns them off again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySqlConnector;

namespace ValnoFen.FirstForm
{
    /// <summary>
    /// General (col) accounts (TblHesabCol), each under a group picked from TblHesabGroup. Edit
    /// and delete act on the code of the grid row last clicked.
    /// </summary>
    public class HesabsCol_Frm : Form
    {
        Class.DataBase dbs = new Class.DataBase();
        DataTable dt = new DataTable();
        /// <summary>
        /// Code of the row last loaded by RowIndex. Empty does not clear it, so after a cancel or
        /// save, edit and delete still act on that row.
        /// </summary>
        string code_col;
        private DataGridView GridView_Col;
        private GroupBox groupBox1;
        private TextBox txt_code, txt_name;
        private ComboBox cmb_group;
        private Button btn_new, btn_save, btn_edit, btn_delete, btn_cancel, btn_print;

        public HesabsCol_Frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expects a TblPermission row for the current username; with none, Rows[0] throws.
        /// </summary>
        public void Permission_User()
        {
            dbs.connect();
            dt = dbs.select("Select * From TblPermission Where username=@username", new MySqlParameter("@username", Class.Class_Variable.username));
            // Columns 8 to 11 follow the hcol flag at 7: new, edit, delete, print. Denying new
            // also disables save.
            if (Convert.ToBoolean(dt.Rows[0][8])) btn_new.Enabled = true; else { btn_new.Enabled = false; btn_save.Enabled = false; }
            btn_edit.Enabled = Convert.ToBoolean(dt.Rows[0][9]);
            btn_delete.Enabled = Convert.ToBoolean(dt.Rows[0][10]);
            btn_print.Enabled = Convert.ToBoolean(dt.Rows[0][11]);
            dbs.disconnect();
        }
        public void HeaderText()
        {
            GridView_Col.Columns[1].HeaderText = "کد حساب کل";
            GridView_Col.Columns[2].HeaderText = "کد گروه";
            GridView_Col.Columns[3].HeaderText = "نام حساب کل";
            GridView_Col.Columns[0].Visible = false;
            GridView_Col.Columns[1].Width = 120;
            GridView_Col.Columns[2].Width = 100;
            GridView_Col.Columns[3].Width = 340;
            GridView_Col.Columns[1].DefaultCellStyle.BackColor = Color.MistyRose;
            GridView_Col.Columns[3].DefaultCellStyle.BackColor = Color.Khaki;
        }
        /// <summary>
        /// HeaderText must follow the DataSource, since the grid's columns are generated from the
        /// result and do not exist before it.
        /// </summary>
        public void FullGrid()
        {
            dbs.connect();
            GridView_Col.DataSource = dbs.select("Select * From TblHesabCol");
            dbs.disconnect();
            HeaderText();
        }
        public void FullCombo()
        {
            dbs.connect();
            cmb_group.DataSource = dbs.select("Select * From TblHesabGroup");
            dbs.disconnect();
        }
        /// <summary>
        /// Reads cells by position (1 code, 2 group code, 3 name), in the order Select * returns
        /// them. Setting SelectedValue picks the combo item whose code_group equals the cell.
        /// Throws when the grid has no current row.
        /// </summary>
        public void RowIndex()
        {
            code_col = GridView_Col[1, GridView_Col.CurrentRow.Index].Value.ToString();
            txt_code.Text = code_col;
            cmb_group.SelectedValue = GridView_Col[2, GridView_Col.CurrentRow.Index].Value.ToString();
            txt_name.Text = GridView_Col[3, GridView_Col.CurrentRow.Index].Value.ToString();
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
        }

        private void HesabsCol_Frm_Load(object sender, EventArgs e)
        {
            FullCombo();
            FullGrid();
            Permission_User();
        }
        private void btn_new_Click(object sender, EventArgs e)
        {
            // The groups are read again so ones added since the form opened can be picked.
            FullCombo();
            Enable_Btn();
            Empty();
            txt_code.Focus();
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            dbs.connect();
            // Convert.ToString turns a null SelectedValue into an empty string, so an empty combo
            // saves an empty group code rather than failing here.
            dbs.docommand("Insert Into TblHesabCol (code_col,code_group,name_col) Values(@code,@group,@name)", new MySqlParameter("@code", txt_code.Text), new MySqlParameter("@group", Convert.ToString(cmb_group.SelectedValue)), new MySqlParameter("@name", txt_name.Text));
            dbs.disconnect();
            Disable_Btn();
            FullGrid();
            Empty();
            Permission_User();
            MessageBox.Show("کاربر محترم عملیات ثبت حساب کل با موفقیت انجام شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void btn_edit_Click(object sender, EventArgs e)
        {
            dbs.connect();
            // The Where uses the old code held in code_col, so the code itself can change: a row
            // clicked as 101 and retyped as 102 matches code_col 101 and is set to 102.
            dbs.docommand("Update TblHesabCol Set code_col=@code,code_group=@group,name_col=@name Where code_col=@key", new MySqlParameter("@code", txt_code.Text), new MySqlParameter("@group", Convert.ToString(cmb_group.SelectedValue)), new MySqlParameter("@name", txt_name.Text), new MySqlParameter("@key", code_col));
            dbs.disconnect();
            Disable_Btn();
            FullGrid();
            Empty();
            Permission_User();
            MessageBox.Show("کاربر محترم عملیات ویرایش حساب کل با موفقیت انجام شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void btn_delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes; Disable_Btn is not called, and
            // Permission_User sets the button states again.
            if (MessageBox.Show("کاربر محترم آیا مطمئن به حذف حساب کل می باشید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                dbs.connect();
                dbs.docommand("Delete From TblHesabCol Where code_col=@key", new MySqlParameter("@key", code_col));
                dbs.disconnect();
                FullGrid();
                Empty();
                Permission_User();
            }
        }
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
        private void GridView_Col_Click(object sender, EventArgs e)
        {
            // Also runs on KeyUp, so moving with the arrow keys refills the fields. Any exception,
            // such as an empty grid with no current row, is swallowed and the fields keep their
            // values.
            try { RowIndex(); }
            catch (Exception) { }
        }

        /// <summary>
        /// Lays out the fields and the six buttons through FormLayout. Save starts disabled until
        /// new is pressed, and the combo is a drop-down list that shows name_group while its value
        /// is code_group.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.GridView_Col = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Col)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.ForeColor = Color.Crimson;
            this.groupBox1.Location = new Point(10, 8);
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(620, 150);
            this.groupBox1.Text = "مشخصات حساب کل";
            this.txt_code = new TextBox();
            this.txt_name = new TextBox();
            this.cmb_group = new ComboBox();
            this.cmb_group.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_group.DisplayMember = "name_group";
            this.cmb_group.ValueMember = "code_group";
            FormLayout.Field(this.groupBox1, this.txt_code, "txt_code", "کد حساب کل :", 330, 28);
            FormLayout.Field(this.groupBox1, this.txt_name, "txt_name", "نام حساب کل :", 330, 62);
            FormLayout.Field(this.groupBox1, this.cmb_group, "cmb_group", "گروه حساب :", 20, 28);
            this.btn_new = FormLayout.Btn(this.groupBox1, "btn_new", "جدید", Properties.Resources.New, 510, this.btn_new_Click);
            this.btn_save = FormLayout.Btn(this.groupBox1, "btn_save", "ثبت", Properties.Resources.Save, 410, this.btn_save_Click);
            this.btn_save.Enabled = false;
            this.btn_edit = FormLayout.Btn(this.groupBox1, "btn_edit", "ویرایش", Properties.Resources.Edit, 310, this.btn_edit_Click);
            this.btn_delete = FormLayout.Btn(this.groupBox1, "btn_delete", "حذف", Properties.Resources.Delete, 210, this.btn_delete_Click);
            this.btn_cancel = FormLayout.Btn(this.groupBox1, "btn_cancel", "انصراف", Properties.Resources.cancels, 110, this.btn_cancel_Click);
            this.btn_print = FormLayout.Btn(this.groupBox1, "btn_print", "چاپ", Properties.Resources.ChapSanad, 10, this.btn_print_Click);
            // 
            // GridView_Col
            // 
            this.GridView_Col.AllowUserToAddRows = false;
            this.GridView_Col.AllowUserToDeleteRows = false;
            this.GridView_Col.BackgroundColor = Color.FromArgb(224, 224, 224);
            this.GridView_Col.ColumnHeadersHeight = 38;
            this.GridView_Col.Location = new Point(10, 165);
            this.GridView_Col.Name = "GridView_Col";
            this.GridView_Col.ReadOnly = true;
            this.GridView_Col.RightToLeft = RightToLeft.Yes;
            this.GridView_Col.RowHeadersVisible = false;
            this.GridView_Col.Size = new Size(620, 300);
            this.GridView_Col.Click += new EventHandler(this.GridView_Col_Click);
            this.GridView_Col.KeyUp += new KeyEventHandler((s, e) => GridView_Col_Click(s, e));
            // 
            // HesabsCol_Frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(640, 475);
            this.Controls.Add(this.GridView_Col);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "HesabsCol_Frm";
            this.Text = "تعریف حساب های کل";
            this.Load += new EventHandler(this.HesabsCol_Frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Col)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
