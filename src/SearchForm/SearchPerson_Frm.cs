/*
 * Lets the user pick a person from the View_Tafsili2 rows whose code_moin is 1102. On Load the
 * form fills the grid and relabels its columns. Typing in the search box re-queries with a
 * substring filter, and double-clicking a row copies its cells into public fields and closes the
 * form. The caller shows the form, then reads sh_moin, code_tafsili, name_moin and code_asli after
 * it closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace ValnoFen.SearchForm
{
    public class SearchPerson_Frm : Form
    {
        Class.DataBase dbs = new Class.DataBase();
        DataTable dt = new DataTable();
        public string id;
        public string sh_moin;
        public string name_moin;
        public string code_asli;
        public string code_tafsili;
        private DataGridView GridView_Col;
        private TextBox txt_msearch;
        private PictureBox pictureBox1;
        private IContainer components = null;
        public SearchPerson_Frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The indexes assume View_Tafsili2 returns at least six columns in a fixed order. Only
        /// columns 1 and 3 stay visible.
        /// </summary>
        public void HeaderText()
        {
            GridView_Col.Columns[1].HeaderText = "کد اشخاص";
            GridView_Col.Columns[3].HeaderText = "نام اشخاص";
            GridView_Col.Columns[0].Visible = false;
            GridView_Col.Columns[2].Visible = false;
            GridView_Col.Columns[4].Visible = false;
            GridView_Col.Columns[5].Visible = false;

            GridView_Col.Columns[1].Width = 100;
            GridView_Col.Columns[3].Width = 347;

            GridView_Col.Columns[1].DefaultCellStyle.BackColor = Color.MistyRose;
            GridView_Col.Columns[3].DefaultCellStyle.BackColor = Color.Khaki;
            
        }

        public void FullGrid()
        {
            dbs.connect();
            GridView_Col.DataSource = dbs.select("Select * From View_Tafsili2 Where code_moin='1102'");
            dbs.disconnect();

            HeaderText();
        }

        private void SearchPerson_Frm_Shown(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Every keystroke runs a new query, with quotes doubled first. Text such as 12 matches
        /// rows whose code_tafsili1, code_tafsili2 or HesabType contains 12, and results stay
        /// limited to code_moin 1102.
        /// </summary>
        private void txt_msearch_TextChanged(object sender, EventArgs e)
        {
            string search = this.txt_msearch.Text.Replace("'", "''");
            this.dbs.connect();
            this.GridView_Col.DataSource = this.dbs.select("Select * From View_Tafsili2 Where (code_tafsili1 Like '%" + search + "%' or code_tafsili2 Like '%" + search + "%' or HesabType Like N'%" + search + "%') and code_moin='1102'");
            this.dbs.disconnect();
        }

        private void GridView_Col_DoubleClick(object sender, EventArgs e)
        {
            // With no current row, the fields keep their previous values and the form stays open.
            if (GridView_Col.CurrentRow == null)
                return;
            // Reads cells 1, 2, 3 and 5 of the clicked row. A DBNull cell turns into an empty
            // string.
            sh_moin = GridView_Col[1, GridView_Col.CurrentRow.Index].Value.ToString();
            code_tafsili  = GridView_Col[2, GridView_Col.CurrentRow.Index].Value.ToString();
            name_moin = GridView_Col[3, GridView_Col.CurrentRow.Index].Value.ToString();
            code_asli = GridView_Col[5, GridView_Col.CurrentRow.Index].Value.ToString();
            Close();
        }

        private void SearchPerson_Frm_Load(object sender, EventArgs e)
        {
            FullGrid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            ((ISupportInitialize)(this.GridView_Col)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            this.pictureBox1.Image = global::ValnoFen.Properties.Resources.searchs;
            this.pictureBox1.Location = new Point(425, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(27, 26);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // SearchPerson_Frm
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
            this.Name = "SearchPerson_Frm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "جستجو اشخاص مشتری/خریدار";
            this.Load += new EventHandler(this.SearchPerson_Frm_Load);
            this.Shown += new EventHandler(this.SearchPerson_Frm_Shown);
            ((ISupportInitialize)(this.GridView_Col)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
