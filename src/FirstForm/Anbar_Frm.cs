/*
 * A form for TblAnbar, the goods and stock table that the purchase invoice form reads and changes
 * through its Stock method. The grid shows every row; clicking one copies it into the boxes and
 * keeps its ID in id, which edit and delete need. New clears the boxes and leaves only save on.
 * Save, edit and delete each open the connection, run one statement and close it. Refresh_Form
 * then reloads the grid, resets the boxes and buttons, and reapplies the user's rights.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySqlConnector;

namespace ValnoFen.FirstForm
{
    /// <summary>
    /// تعریف کالا و موجودی انبار (TblAnbar: ID, code_cala, mojodi, name_cala)
    /// </summary>
    public class Anbar_Frm : Form
    {
        Class.DataBase dbs = new Class.DataBase();
        /// <summary>
        /// Holds the last permission row; the grid gets its own table from each select.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// ID of the row last clicked. It is null after Empty, which makes edit and delete return.
        /// </summary>
        public string id;
        private DataGridView GridView_Anbar;
        private TextBox txt_code_cala, txt_name_cala, txt_mojodi;
        private Label label1, label2, label3;
        private Button btn_new, btn_save, btn_edit, btn_delete, btn_cancel, btn_print;
        private System.ComponentModel.IContainer components = null;

        public Anbar_Frm()
        {
            InitializeComponent();
        }

        public void Permission_User()
        {
            dbs.connect();
            // Columns 53 to 56 map in order to new, edit, delete and print. Denying "new" also
            // disables save.
            dt = dbs.select("Select * From TblPermission Where username=@u", new MySqlParameter("@u", Class.Class_Variable.username));
            if (Convert.ToBoolean(dt.Rows[0][53]))
                btn_new.Enabled = true;
            else
            {
                btn_new.Enabled = false;
                btn_save.Enabled = false;
            }
            btn_edit.Enabled = Convert.ToBoolean(dt.Rows[0][54]);
            btn_delete.Enabled = Convert.ToBoolean(dt.Rows[0][55]);
            btn_print.Enabled = Convert.ToBoolean(dt.Rows[0][56]);
            dbs.disconnect();
        }

        public void HeaderText()
        {
            // Indexes follow the TblAnbar column order that Select * returns: ID, code_cala,
            // mojodi, name_cala.
            GridView_Anbar.Columns[1].HeaderText = "کد کالا";
            GridView_Anbar.Columns[2].HeaderText = "موجودی";
            GridView_Anbar.Columns[3].HeaderText = "نام کالا";
            GridView_Anbar.Columns[0].Visible = false;
            GridView_Anbar.Columns[1].Width = 120;
            GridView_Anbar.Columns[2].Width = 100;
            GridView_Anbar.Columns[3].Width = 380;
        }

        public void FullGrid()
        {
            dbs.connect();
            GridView_Anbar.DataSource = dbs.select("Select * From TblAnbar");
            dbs.disconnect();
            HeaderText();
        }

        public void Empty()
        {
            id = null;
            txt_code_cala.Text = null;
            txt_name_cala.Text = null;
            // A new goods row starts with a stock of "0".
            txt_mojodi.Text = "0";
        }

        /// <summary>
        /// Editing mode: only save stays on, and cancel and print are not touched.
        /// </summary>
        public void Enable_Btn()
        {
            btn_new.Enabled = false;
            btn_save.Enabled = true;
            btn_edit.Enabled = false;
            btn_delete.Enabled = false;
        }

        /// <summary>
        /// Browsing mode. It is set before Permission_User so the user's rights can still turn
        /// buttons off.
        /// </summary>
        public void Disable_Btn()
        {
            btn_new.Enabled = true;
            btn_save.Enabled = false;
            btn_edit.Enabled = true;
            btn_delete.Enabled = true;
        }

        public void RowIndex()
        {
            // Cell order matches HeaderText: 0 is the ID, 1 the code, 2 the stock and 3 the name.
            id = GridView_Anbar[0, GridView_Anbar.CurrentRow.Index].Value.ToString();
            txt_code_cala.Text = GridView_Anbar[1, GridView_Anbar.CurrentRow.Index].Value.ToString();
            txt_mojodi.Text = GridView_Anbar[2, GridView_Anbar.CurrentRow.Index].Value.ToString();
            txt_name_cala.Text = GridView_Anbar[3, GridView_Anbar.CurrentRow.Index].Value.ToString();
        }

        /// <summary>
        /// A null message refreshes silently, as delete does.
        /// </summary>
        void Refresh_Form(string message)
        {
            FullGrid();
            Empty();
            Disable_Btn();
            Permission_User();
            if (message != null)
                MessageBox.Show(message, "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        MySqlParameter[] Values()
        {
            // The stock goes as typed text, and @id is null unless a row was clicked; insert
            // ignores @id.
            return new[] { new MySqlParameter("@c", txt_code_cala.Text), new MySqlParameter("@m", txt_mojodi.Text), new MySqlParameter("@n", txt_name_cala.Text), new MySqlParameter("@id", id) };
        }

        private void Anbar_Frm_Load(object sender, EventArgs e)
        {
            FullGrid();
            Empty();
            Permission_User();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            Enable_Btn();
            Empty();
            txt_code_cala.Focus();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            dbs.connect();
            // The column list is named, so docommand's rewrite leaves the statement unchanged.
            dbs.docommand("Insert Into TblAnbar (code_cala, mojodi, name_cala) Values(@c, @m, @n)", Values());
            dbs.disconnect();
            Refresh_Form("کاربر محترم کالا با موفقیت ثبت شد");
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (id == null)
                return;
            dbs.connect();
            // Changing code_cala here also changes which invoice lines Stock matches, since Stock
            // looks up stock by code.
            dbs.docommand("Update TblAnbar Set code_cala=@c, mojodi=@m, name_cala=@n Where ID=@id", Values());
            dbs.disconnect();
            Refresh_Form("کاربر محترم ویرایش کالا با موفقیت انجام شد");
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (id == null)
                return;
            if (MessageBox.Show("کاربر محترم آیا مطمئن به حذف کالا می باشید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                dbs.connect();
                // Once the row is gone, Stock finds no row for that code, and purchases of it no
                // longer change any stock.
                dbs.docommand("Delete From TblAnbar Where ID=@id", new MySqlParameter("@id", id));
                dbs.disconnect();
                Refresh_Form(null);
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
            // The report opens with no settings passed from this form.
            ReportForm.AnbarReport_Frm f = new ReportForm.AnbarReport_Frm();
            f.ShowDialog();
        }

        private void GridView_Anbar_Click(object sender, EventArgs e)
        {
            // Clicks on an empty grid have no current row and are ignored.
            if (GridView_Anbar.CurrentRow != null)
                RowIndex();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shared by the three captions: crimson, right-to-left and sized to its text.
        /// </summary>
        Label NewLabel(string text, int x, int y)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.ForeColor = Color.Crimson;
            l.Location = new Point(x, y);
            l.RightToLeft = RightToLeft.Yes;
            l.Text = text;
            return l;
        }

        TextBox NewBox(string name, int x, int y, int width)
        {
            TextBox t = new TextBox();
            t.Name = name;
            t.Location = new Point(x, y);
            t.RightToLeft = RightToLeft.Yes;
            t.Size = new Size(width, 27);
            return t;
        }

        /// <summary>
        /// All six buttons sit on one row at y 92, only x varying, with the image to the right of
        /// the text.
        /// </summary>
        Button NewButton(string name, string text, Image image, int x, EventHandler click)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.Image = image;
            b.ImageAlign = ContentAlignment.MiddleRight;
            b.TextAlign = ContentAlignment.MiddleLeft;
            b.Location = new Point(x, 92);
            b.Size = new Size(106, 43);
            b.UseVisualStyleBackColor = true;
            b.Click += click;
            return b;
        }

        /// <summary>
        /// Creates the controls through the helpers above, wires the grid click and Load, and
        /// starts with save disabled until new is pressed.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridView_Anbar = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Anbar)).BeginInit();
            this.SuspendLayout();
            this.label1 = NewLabel("کد کالا :", 580, 17);
            this.label2 = NewLabel("نام کالا :", 580, 54);
            this.label3 = NewLabel("موجودی :", 250, 17);
            this.txt_code_cala = NewBox("txt_code_cala", 430, 14, 140);
            this.txt_name_cala = NewBox("txt_name_cala", 80, 51, 490);
            this.txt_mojodi = NewBox("txt_mojodi", 130, 14, 110);
            this.btn_new = NewButton("btn_new", "کالای جدید", Properties.Resources.New, 537, this.btn_new_Click);
            this.btn_save = NewButton("btn_save", "ثبت کالا", Properties.Resources.Save, 431, this.btn_save_Click);
            this.btn_save.Enabled = false;
            this.btn_edit = NewButton("btn_edit", "ویرایش کالا", Properties.Resources.Edit, 325, this.btn_edit_Click);
            this.btn_delete = NewButton("btn_delete", "حذف کالا", Properties.Resources.Delete, 219, this.btn_delete_Click);
            this.btn_cancel = NewButton("btn_cancel", "انصراف", Properties.Resources.cancels, 113, this.btn_cancel_Click);
            this.btn_print = NewButton("btn_print", "چاپ", Properties.Resources.ChapSanad, 7, this.btn_print_Click);
            // 
            // GridView_Anbar
            // 
            this.GridView_Anbar.AllowUserToAddRows = false;
            this.GridView_Anbar.AllowUserToDeleteRows = false;
            this.GridView_Anbar.BackgroundColor = Color.FromArgb(224, 224, 224);
            this.GridView_Anbar.ColumnHeadersHeight = 38;
            this.GridView_Anbar.Location = new Point(7, 145);
            this.GridView_Anbar.Name = "GridView_Anbar";
            this.GridView_Anbar.ReadOnly = true;
            this.GridView_Anbar.RightToLeft = RightToLeft.Yes;
            this.GridView_Anbar.RowHeadersVisible = false;
            this.GridView_Anbar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GridView_Anbar.Size = new Size(636, 380);
            this.GridView_Anbar.Click += new EventHandler(this.GridView_Anbar_Click);
            // 
            // Anbar_Frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(650, 532);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.txt_code_cala, this.txt_name_cala, this.txt_mojodi, this.btn_new, this.btn_save, this.btn_edit, this.btn_delete, this.btn_cancel, this.btn_print, this.GridView_Anbar });
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Anbar_Frm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تعریف کالا و موجودی انبار";
            this.Load += new EventHandler(this.Anbar_Frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Anbar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
