/*
 * Lets the user pick a moin account from TblHesabMoin. On load the grid shows every row, and
 * typing in the search box reloads it with rows whose code_moin or name_moin contain the text. A
 * double-click copies the selected row's code and name into the public sh_moin and name_moin
 * fields and closes the form. The caller reads those fields after closing; without a pick they
 * keep their earlier values, null by default.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace ValnoFen.SearchForm
{
    public class SearchHesab_Frm : Form
    {
        Class.DataBase dbs = new Class.DataBase();
        DataTable dt = new DataTable();
        public string id , sh_moin , name_moin;
        private DataGridView GridView_Col;
        private TextBox txt_msearch;
        private PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;
        public SearchHesab_Frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This expects at least six columns in table order. Only column 1 (code) and column 4
        /// (name) stay visible, at 100 and 330 pixels, which fills most of the 450-pixel grid.
        /// </summary>
        public void HeaderText()
        {
            GridView_Col.Columns[1].HeaderText = "کد حساب معین";
            GridView_Col.Columns[4].HeaderText = "نام حساب معین";

            GridView_Col.Columns[0].Visible = false;
            GridView_Col.Columns[2].Visible = false;
            GridView_Col.Columns[3].Visible = false;
            GridView_Col.Columns[5].Visible = false;
            GridView_Col.Columns[1].Width = 100;
            GridView_Col.Columns[4].Width = 330;

            GridView_Col.Columns[1].DefaultCellStyle.BackColor = Color.MistyRose;
            GridView_Col.Columns[4].DefaultCellStyle.BackColor = Color.Khaki;

        }
        public void FullGrid()
        {
            dbs.connect();
            GridView_Col.DataSource = dbs.select("Select * From TblHesabMoin");
            dbs.disconnect();
            HeaderText();
        }

        private void SearchHesab_Frm_Load(object sender, EventArgs e)
        {
            FullGrid();
        }

        private void SearchHesab_Frm_Shown(object sender, EventArgs e)
        {
        }

        private void txt_msearch_TextChanged(object sender, EventArgs e)
        {
            dbs.connect();
            string search = txt_msearch.Text.Replace("'", "''");
            GridView_Col.DataSource = dbs.select("Select * From TblHesabMoin Where code_moin Like '%" + search + "%' or name_moin Like N'%" + search + "%'");
            dbs.disconnect();
        }

        private void GridView_Col_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with no current row, as on an empty grid, does nothing and leaves the
            // form open.
            if (GridView_Col.CurrentRow == null)
                return;
            sh_moin = GridView_Col[1, GridView_Col.CurrentRow.Index].Value.ToString();
            name_moin = GridView_Col[4, GridView_Col.CurrentRow.Index].Value.ToString();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GridView_Col = new DataGridView();
            this.txt_msearch = new TextBox();
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Col)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // GridView_Col
            // 
            this.GridView_Col.AllowUserToAddRows = false;
            this.GridView_Col.AllowUserToDeleteRows = false;
            this.GridView_Col.AllowUserToResizeColumns = false;
            this.GridView_Col.BackgroundColor = Color.FromArgb(224, 224, 224);
            this.GridView_Col.ColumnHeadersHeight = 38;
            this.GridView_Col.Location = new Point(6, 45);
            this.GridView_Col.Name = "GridView_Col";
            this.GridView_Col.RightToLeft = RightToLeft.Yes;
            this.GridView_Col.RowHeadersVisible = false;
            this.GridView_Col.RowTemplate.Height = 24;
            this.GridView_Col.Size = new Size(450, 473);
            this.GridView_Col.TabIndex = 11;
            this.GridView_Col.DoubleClick += new EventHandler(this.GridView_Col_DoubleClick);
            // 
            // txt_msearch
            // 
            this.txt_msearch.BackColor = Color.PaleGoldenrod;
            this.txt_msearch.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txt_msearch.Location = new Point(6, 11);
            this.txt_msearch.Name = "txt_msearch";
            this.txt_msearch.RightToLeft = RightToLeft.Yes;
            this.txt_msearch.Size = new Size(409, 27);
            this.txt_msearch.TabIndex = 15;
            this.txt_msearch.TextChanged += new EventHandler(this.txt_msearch_TextChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.searchs;
            this.pictureBox1.Location = new Point(425, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(27, 26);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // SearchHesab_Frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(461, 524);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txt_msearch);
            this.Controls.Add(this.GridView_Col);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SearchHesab_Frm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "درختواره کل حساب ها";
            this.Load += new EventHandler(this.SearchHesab_Frm_Load);
            this.Shown += new EventHandler(this.SearchHesab_Frm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Col)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
