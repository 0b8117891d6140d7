/*
 * Shows the sell factors from TblSellFactor in a grid, narrows the list as the user types, and
 * hands the chosen row back through public string fields. On load, FullGrid fills the grid with
 * every row, and each text change runs a filtered query instead. After either query, HeaderText
 * relabels and sizes the columns and Count_Rows shows the row total. A double-click copies the
 * current row's six cells into the fields and closes the form.
 */
namespace ValnoFen.SearchForm
{
    using ValnoFen.Class;
    using ValnoFen.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class SearchSellFactor_Frm : Form
    {
        private DataGridView GridView_Factor;
        public string code_seller;
        private IContainer components = null;
        /// <summary>
        /// One DataBase instance is shared by both queries; each query opens and closes it around
        /// its select.
        /// </summary>
        private DataBase dbs = new DataBase();
        public string date_factor;
        public string descript;
        private DataTable dt = new DataTable();
        public string id;
        private Label label4;
        private Label lbl_count;
        private PictureBox pictureBox1;
        public string seller;
        public string sh_factor;
        private TextBox txt_search;

        public SearchSellFactor_Frm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// AllowUserToAddRows is false, so Rows.Count has no blank new-row entry and equals the
        /// number of fetched factors.
        /// </summary>
        public void Count_Rows()
        {
            this.lbl_count.Text = this.GridView_Factor.Rows.Count.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void GridView_Factor_DoubleClick(object sender, EventArgs e)
        {
            // Fields are filled before Close so the caller can read them after the dialog returns.
            // With no row (a search that matches nothing) nothing is picked and the form stays open.
            if (this.GridView_Factor.CurrentRow == null)
                return;
            this.RowIndex();
            this.Close();
        }

        /// <summary>
        /// The grid's columns are rebuilt from each new data source, so labels, widths and hidden
        /// columns must be set again after every query. Columns 0 and 1 are hidden but still read
        /// by RowIndex.
        /// </summary>
        public void HeaderText()
        {
            this.GridView_Factor.Columns[2].HeaderText = "فروشنده";
            this.GridView_Factor.Columns[3].HeaderText = "شماره فاکتور";
            this.GridView_Factor.Columns[4].HeaderText = "تاریخ فاکتور";
            this.GridView_Factor.Columns[5].HeaderText = "شرح فاکتور";
            this.GridView_Factor.Columns[0].Visible = false;
            this.GridView_Factor.Columns[1].Visible = false;
            this.GridView_Factor.Columns[2].Width = 140;
            this.GridView_Factor.Columns[3].Width = 90;
            this.GridView_Factor.Columns[4].Width = 90;
            this.GridView_Factor.Columns[5].Width = 384;
        }

        public void FullGrid()
        {
            this.dbs.connect();
            this.GridView_Factor.DataSource = this.dbs.select("Select * From TblSellFactor");
            this.dbs.disconnect();
            this.HeaderText();
            this.Count_Rows();
        }

        private void InitializeComponent()
        {
            this.GridView_Factor = new DataGridView();
            this.txt_search = new TextBox();
            this.pictureBox1 = new PictureBox();
            this.lbl_count = new Label();
            this.label4 = new Label();
            ((ISupportInitialize) this.GridView_Factor).BeginInit();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.GridView_Factor.AllowUserToAddRows = false;
            this.GridView_Factor.AllowUserToDeleteRows = false;
            this.GridView_Factor.AllowUserToResizeColumns = false;
            this.GridView_Factor.BackgroundColor = Color.FromArgb(224, 224, 224);
            this.GridView_Factor.ColumnHeadersHeight = 38;
            this.GridView_Factor.Location = new Point(5, 48);
            this.GridView_Factor.Name = "GridView_Factor";
            this.GridView_Factor.RightToLeft = RightToLeft.Yes;
            this.GridView_Factor.RowTemplate.Height = 24;
            this.GridView_Factor.Size = new Size(747, 476);
            this.GridView_Factor.TabIndex = 10;
            this.GridView_Factor.DoubleClick += new EventHandler(this.GridView_Factor_DoubleClick);
            this.txt_search.BackColor = Color.LightGoldenrodYellow;
            this.txt_search.Font = new Font("B Yekan", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_search.Location = new Point(172, 15);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = RightToLeft.Yes;
            this.txt_search.Size = new Size(540, 27);
            this.txt_search.TabIndex = 12;
            this.txt_search.TextChanged += new EventHandler(this.txt_search_TextChanged);
            this.pictureBox1.Image = Resources.searchs;
            this.pictureBox1.Location = new Point(720, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(27, 26);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            this.lbl_count.AutoSize = true;
            this.lbl_count.Font = new Font("B Yekan", 12f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.lbl_count.ForeColor = Color.ForestGreen;
            this.lbl_count.Location = new Point(7, 15);
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.RightToLeft = RightToLeft.Yes;
            this.lbl_count.Size = new Size(19, 24);
            this.lbl_count.TabIndex = 17;
            this.lbl_count.Text = "0";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("B Yekan", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.label4.ForeColor = Color.Crimson;
            this.label4.Location = new Point(31, 18);
            this.label4.Name = "label4";
            this.label4.RightToLeft = RightToLeft.Yes;
            this.label4.Size = new Size(129, 20);
            this.label4.TabIndex = 16;
            this.label4.Text = "تعداد فاکتورهای فروش :";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(757, 529);
            base.Controls.Add(this.lbl_count);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.txt_search);
            base.Controls.Add(this.GridView_Factor);
            base.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.Name = "SearchSellFactor_Frm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "جستجو فاکتور فروش";
            base.Load += new EventHandler(this.SearchSellFactor_Frm_Load);
            ((ISupportInitialize) this.GridView_Factor).EndInit();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Maps cells 0 to 5 of the current row, in order, to id, code_seller, seller, sh_factor,
        /// date_factor and descript. It needs a non-null CurrentRow, which the double-click handler
        /// checks first.
        /// </summary>
        public void RowIndex()
        {
            this.id = this.GridView_Factor[0, this.GridView_Factor.CurrentRow.Index].Value.ToString();
            this.code_seller = this.GridView_Factor[1, this.GridView_Factor.CurrentRow.Index].Value.ToString();
            this.seller = this.GridView_Factor[2, this.GridView_Factor.CurrentRow.Index].Value.ToString();
            this.sh_factor = this.GridView_Factor[3, this.GridView_Factor.CurrentRow.Index].Value.ToString();
            this.date_factor = this.GridView_Factor[4, this.GridView_Factor.CurrentRow.Index].Value.ToString();
            this.descript = this.GridView_Factor[5, this.GridView_Factor.CurrentRow.Index].Value.ToString();
        }

        private void SearchSellFactor_Frm_Load(object sender, EventArgs e)
        {
            this.FullGrid();
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            // Doubling single quotes keeps the typed text inside the SQL literals, so O'Neil
            // becomes O''Neil.
            string search = this.txt_search.Text.Replace("'", "''");
            this.dbs.connect();
            // Matches the text anywhere in four columns. The N prefix marks the seller name and
            // description patterns as Unicode. An empty box gives '%%', which matches rows with a
            // non-null value in any of those columns.
            this.GridView_Factor.DataSource = this.dbs.select("Select * From TblSellFactor Where name_seller Like N'%" + search + "%' or sh_factor Like '%" + search + "%' or date_factor Like '%" + search + "%' or descript_factor Like N'%" + search + "%'");
            this.dbs.disconnect();
            this.HeaderText();
            this.Count_Rows();
        }
    }
}
