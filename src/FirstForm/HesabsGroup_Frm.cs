/*
 * Maintains account groups in TblHesabGroup. A grid lists them and two text boxes edit one, and
 * every read or write opens and closes the shared Class.DataBase connection around a single call.
 * RowIndex copies the current grid row into the boxes and its code into code_group, the key later
 * used by edit and delete. After each change the grid is reloaded and Permission_User runs last,
 * because Disable_Btn enables new, edit and delete regardless of the user's rights.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySqlConnector;

namespace ValnoFen.FirstForm
{
    /// <summary>
    /// Account groups (TblHesabGroup), the top level of the chart of accounts. Edit and delete
    /// act on the code of the grid row last clicked.
    /// </summary>
    public class HesabsGroup_Frm : Form
    {
        Class.DataBase dbs = new Class.DataBase();
        DataTable dt = new DataTable();
        /// <summary>
        /// Code of the grid row last loaded by RowIndex. Empty leaves it set, so edit and delete
        /// keep targeting that row after a save or cancel.
        /// </summary>
        string code_group;
        private DataGridView GridView_Group;
        private GroupBox groupBox1;
        private TextBox txt_code, txt_name;
        private Button btn_new, btn_save, btn_edit, btn_delete, btn_cancel, btn_print;

        public HesabsGroup_Frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Needs a TblPermission row for the username; only the first row returned is read.
        /// </summary>
        public void Permission_User()
        {
            dbs.connect();
            dt = dbs.select("Select * From TblPermission Where username=@username", new MySqlParameter("@username", Class.Class_Variable.username));
            // Columns 3 to 6 follow the hgroup flag at 2: new, edit, delete, print. Denying new
            // also disables save.
            if (Convert.ToBoolean(dt.Rows[0][3])) btn_new.Enabled = true; else { btn_new.Enabled = false; btn_save.Enabled = false; }
            btn_edit.Enabled = Convert.ToBoolean(dt.Rows[0][4]);
            btn_delete.Enabled = Convert.ToBoolean(dt.Rows[0][5]);
            btn_print.Enabled = Convert.ToBoolean(dt.Rows[0][6]);
            dbs.disconnect();
        }
        /// <summary>
        /// Column 0 of the result is hidden. The others are addressed by position, so they follow
        /// the table's column order.
        /// </summary>
        public void HeaderText()
        {
            GridView_Group.Columns[1].HeaderText = "کد گروه";
            GridView_Group.Columns[2].HeaderText = "نام گروه";
            GridView_Group.Columns[0].Visible = false;
            GridView_Group.Columns[1].Width = 120;
            GridView_Group.Columns[2].Width = 440;
            GridView_Group.Columns[1].DefaultCellStyle.BackColor = Color.MistyRose;
            GridView_Group.Columns[2].DefaultCellStyle.BackColor = Color.Khaki;
        }
        public void FullGrid()
        {
            dbs.connect();
            GridView_Group.DataSource = dbs.select("Select * From TblHesabGroup");
            dbs.disconnect();
            HeaderText();
        }
        /// <summary>
        /// Cell 1 is the code and cell 2 the name; a DBNull cell becomes an empty string through
        /// ToString.
        /// </summary>
        public void RowIndex()
        {
            code_group = GridView_Group[1, GridView_Group.CurrentRow.Index].Value.ToString();
            txt_code.Text = code_group;
            txt_name.Text = GridView_Group[2, GridView_Group.CurrentRow.Index].Value.ToString();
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

        private void HesabsGroup_Frm_Load(object sender, EventArgs e)
        {
            FullGrid();
            Permission_User();
        }
        /// <summary>
        /// Only switches to entry mode: save on, new, edit and delete off, and the boxes cleared.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            Enable_Btn();
            Empty();
            txt_code.Focus();
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            dbs.connect();
            // The boxes are sent as they stand; an empty code box inserts an empty code.
            dbs.docommand("Insert Into TblHesabGroup (code_group,name_group) Values(@code,@name)", new MySqlParameter("@code", txt_code.Text), new MySqlParameter("@name", txt_name.Text));
            dbs.disconnect();
            Disable_Btn();
            FullGrid();
            Empty();
            Permission_User();
            MessageBox.Show("کاربر محترم عملیات ثبت گروه حساب با موفقیت انجام شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void btn_edit_Click(object sender, EventArgs e)
        {
            dbs.connect();
            // Keyed on the code captured at click time, so a group clicked as 1 and retyped as 2
            // has its own code updated from 1 to 2.
            dbs.docommand("Update TblHesabGroup Set code_group=@code,name_group=@name Where code_group=@key", new MySqlParameter("@code", txt_code.Text), new MySqlParameter("@name", txt_name.Text), new MySqlParameter("@key", code_group));
            dbs.disconnect();
            Disable_Btn();
            FullGrid();
            Empty();
            Permission_User();
            MessageBox.Show("کاربر محترم عملیات ویرایش گروه حساب با موفقیت انجام شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void btn_delete_Click(object sender, EventArgs e)
        {
            // Deletes only after a Yes answer, then reloads the grid and reapplies permissions.
            if (MessageBox.Show("کاربر محترم آیا مطمئن به حذف گروه حساب می باشید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                dbs.connect();
                dbs.docommand("Delete From TblHesabGroup Where code_group=@key", new MySqlParameter("@key", code_group));
                dbs.disconnect();
                FullGrid();
                Empty();
                Permission_User();
            }
        }
        /// <summary>
        /// Leaves entry mode without writing; code_group keeps the last clicked key.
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
        private void GridView_Group_Click(object sender, EventArgs e)
        {
            // Bound to both Click and KeyUp. Exceptions from RowIndex, as when the grid is empty,
            // are swallowed.
            try { RowIndex(); }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds the two fields and six buttons through FormLayout; save starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.GridView_Group = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Group)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.ForeColor = Color.Crimson;
            this.groupBox1.Location = new Point(10, 8);
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(620, 150);
            this.groupBox1.Text = "مشخصات گروه حساب";
            this.txt_code = new TextBox();
            this.txt_name = new TextBox();
            FormLayout.Field(this.groupBox1, this.txt_code, "txt_code", "کد گروه :", 330, 28);
            FormLayout.Field(this.groupBox1, this.txt_name, "txt_name", "نام گروه :", 330, 62);
            this.btn_new = FormLayout.Btn(this.groupBox1, "btn_new", "جدید", Properties.Resources.New, 510, this.btn_new_Click);
            this.btn_save = FormLayout.Btn(this.groupBox1, "btn_save", "ثبت", Properties.Resources.Save, 410, this.btn_save_Click);
            this.btn_save.Enabled = false;
            this.btn_edit = FormLayout.Btn(this.groupBox1, "btn_edit", "ویرایش", Properties.Resources.Edit, 310, this.btn_edit_Click);
            this.btn_delete = FormLayout.Btn(this.groupBox1, "btn_delete", "حذف", Properties.Resources.Delete, 210, this.btn_delete_Click);
            this.btn_cancel = FormLayout.Btn(this.groupBox1, "btn_cancel", "انصراف", Properties.Resources.cancels, 110, this.btn_cancel_Click);
            this.btn_print = FormLayout.Btn(this.groupBox1, "btn_print", "چاپ", Properties.Resources.ChapSanad, 10, this.btn_print_Click);
            // 
            // GridView_Group
            // 
            this.GridView_Group.AllowUserToAddRows = false;
            this.GridView_Group.AllowUserToDeleteRows = false;
            this.GridView_Group.BackgroundColor = Color.FromArgb(224, 224, 224);
            this.GridView_Group.ColumnHeadersHeight = 38;
            this.GridView_Group.Location = new Point(10, 165);
            this.GridView_Group.Name = "GridView_Group";
            this.GridView_Group.ReadOnly = true;
            this.GridView_Group.RightToLeft = RightToLeft.Yes;
            this.GridView_Group.RowHeadersVisible = false;
            this.GridView_Group.Size = new Size(620, 300);
            this.GridView_Group.Click += new EventHandler(this.GridView_Group_Click);
            this.GridView_Group.KeyUp += new KeyEventHandler((s, e) => GridView_Group_Click(s, e));
            // 
            // HesabsGroup_Frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(640, 475);
            this.Controls.Add(this.GridView_Group);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "HesabsGroup_Frm";
            this.Text = "تعریف گروه حساب ها";
            this.Load += new EventHandler(this.HesabsGroup_Frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Group)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
