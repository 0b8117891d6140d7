/*
 * Lets the user pick a goods item from TblAnbar. The whole table loads when the form opens, and
 * each edit of the search box re-queries by item code or name. A double-click stores the row's id,
 * code and name in the public fields and closes the form. HeaderText restyles the columns by
 * position and runs after every rebind, because a new DataSource regenerates them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using MySqlConnector;

namespace ValnoFen.SearchForm
{
    public class SearchCala_Frm : Form
    {
        Class.DataBase dbs = new Class.DataBase();
        public string id, code_cala, name_cala;
        private DataGridView GridView_Cala;
        private TextBox txt_search;
        private PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;
        public SearchCala_Frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Column 2 (stock) gets a header and width here but is never copied on double-click.
        /// </summary>
        public void HeaderText()
        {
            // TblAnbar: ID, code_cala, mojodi, name_cala.
            GridView_Cala.Columns[1].HeaderText = "کد کالا";
            GridView_Cala.Columns[2].HeaderText = "موجودی";
            GridView_Cala.Columns[3].HeaderText = "نام کالا";
            GridView_Cala.Columns[0].Visible = false;
            GridView_Cala.Columns[1].Width = 100;
            GridView_Cala.Columns[2].Width = 80;
            GridView_Cala.Columns[3].Width = 250;
            GridView_Cala.Columns[1].DefaultCellStyle.BackColor = Color.MistyRose;
            GridView_Cala.Columns[3].DefaultCellStyle.BackColor = Color.Khaki;
        }

        public void FullGrid()
        {
            dbs.connect();
            // Unlike the search handler, this query has no filter, so every row is listed before
            // anything is typed.
            GridView_Cala.DataSource = dbs.select("Select * From TblAnbar");
            dbs.disconnect();
            HeaderText();
        }

        private void SearchCala_Frm_Load(object sender, EventArgs e)
        {
            FullGrid();
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            dbs.connect();
            // The text is wrapped in % on both sides, so typing 12 matches any code or name that
            // contains 12. The single @s parameter serves both LIKE tests.
            GridView_Cala.DataSource = dbs.select("Select * From TblAnbar Where code_cala Like @s or name_cala Like @s", new MySqlParameter("@s", "%" + txt_search.Text + "%"));
            dbs.disconnect();
            HeaderText();
        }

        private void GridView_Cala_DoubleClick(object sender, EventArgs e)
        {
            if (GridView_Cala.CurrentRow == null)
                return;
            // The fields start out null and are set only here, so they stay null when the form
            // closes without a double-click.
            id = GridView_Cala[0, GridView_Cala.CurrentRow.Index].Value.ToString();
            code_cala = GridView_Cala[1, GridView_Cala.CurrentRow.Index].Value.ToString();
            name_cala = GridView_Cala[3, GridView_Cala.CurrentRow.Index].Value.ToString();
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
            this.GridView_Cala = new DataGridView();
            this.txt_search = new TextBox();
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Cala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // GridView_Cala
            // 
            this.GridView_Cala.AllowUserToAddRows = false;
            this.GridView_Cala.AllowUserToDeleteRows = false;
            this.GridView_Cala.AllowUserToResizeColumns = false;
            this.GridView_Cala.BackgroundColor = Color.FromArgb(224, 224, 224);
            this.GridView_Cala.ColumnHeadersHeight = 38;
            this.GridView_Cala.Location = new Point(6, 45);
            this.GridView_Cala.Name = "GridView_Cala";
            this.GridView_Cala.ReadOnly = true;
            this.GridView_Cala.RightToLeft = RightToLeft.Yes;
            this.GridView_Cala.RowHeadersVisible = false;
            this.GridView_Cala.RowTemplate.Height = 24;
            this.GridView_Cala.Size = new Size(450, 473);
            this.GridView_Cala.TabIndex = 11;
            this.GridView_Cala.DoubleClick += new EventHandler(this.GridView_Cala_DoubleClick);
            // 
            // txt_search
            // 
            this.txt_search.BackColor = Color.PaleGoldenrod;
            this.txt_search.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txt_search.Location = new Point(6, 11);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = RightToLeft.Yes;
            this.txt_search.Size = new Size(409, 27);
            this.txt_search.TabIndex = 15;
            this.txt_search.TextChanged += new EventHandler(this.txt_search_TextChanged);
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
            // SearchCala_Frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(461, 524);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.GridView_Cala);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SearchCala_Frm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "جستجوی کالا";
            this.Load += new EventHandler(this.SearchCala_Frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Cala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
