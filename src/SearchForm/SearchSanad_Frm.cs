/*
 * Shows accounting vouchers from TblSanad, filtered by the search text. Opening the form and every
 * change to the search box both go through FullGrid. FullGrid rebinds the grid, relabels and sizes
 * the columns, and updates the count label. The public fields are written only by the double-click
 * handler, just before Close, so they hold values only once the form has closed on a pick.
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
    using MySqlConnector;

    /// <summary>
    /// Voucher list and picker: Sanad_Frm opens it modally and reads sh_sanad, date_sanad,
    /// descript, bprice and sprice after it closes (null when closed without a double-click);
    /// MainFrm shows it as the voucher list.
    /// </summary>
    public class SearchSanad_Frm : Form
    {
        private DataGridView GridView_Sanad;
        private IContainer components = null;
        private DataBase dbs = new DataBase();
        public string sh_sanad;
        public string date_sanad;
        public string descript;
        public string bprice;
        public string sprice;
        private Label label4;
        private Label lbl_count;
        private PictureBox pictureBox1;
        private TextBox txt_search;

        public SearchSanad_Frm()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void GridView_Sanad_DoubleClick(object sender, EventArgs e)
        {
            // An empty grid has no current row, so the double-click does nothing and the form
            // stays open.
            if (this.GridView_Sanad.CurrentRow == null)
                return;
            // Columns follow TblSanad: ID, sh_sanad, date_sanad, descript_sanad, pbedehkar,
            // pbestankar. The fields are filled before Close so the caller reads them afterwards.
            DataGridViewRow row = this.GridView_Sanad.CurrentRow;
            this.sh_sanad = row.Cells[1].Value.ToString();
            this.date_sanad = row.Cells[2].Value.ToString();
            this.descript = row.Cells[3].Value.ToString();
            this.bprice = row.Cells[4].Value.ToString();
            this.sprice = row.Cells[5].Value.ToString();
            this.Close();
        }

        /// <summary>
        /// Lists the vouchers whose number, date or description holds the search text (all of
        /// them for an empty box); rebinding regenerates the columns, so headers follow each time.
        /// </summary>
        public void FullGrid()
        {
            this.dbs.connect();
            // Each call opens and closes the shared connection around one query. The one @s
            // parameter is reused in all three LIKE tests, so typing 1402 finds any voucher whose
            // number, date or description contains it.
            this.GridView_Sanad.DataSource = this.dbs.select("Select * From TblSanad Where sh_sanad Like @s or date_sanad Like @s or descript_sanad Like @s",
                new MySqlParameter("@s", "%" + this.txt_search.Text + "%"));
            this.dbs.disconnect();
            this.GridView_Sanad.Columns[1].HeaderText = "شماره سند";
            this.GridView_Sanad.Columns[2].HeaderText = "تاریخ سند";
            this.GridView_Sanad.Columns[3].HeaderText = "شرح سند";
            this.GridView_Sanad.Columns[4].HeaderText = "جمع بدهکار";
            this.GridView_Sanad.Columns[5].HeaderText = "جمع بستانکار";
            // Column 0 holds the ID, which stays in the data but is hidden. The widths of columns
            // 1 to 5 add up to 90 + 90 + 304 + 110 + 110 = 704, which fits inside the 747-pixel
            // grid.
            this.GridView_Sanad.Columns[0].Visible = false;
            this.GridView_Sanad.Columns[1].Width = 90;
            this.GridView_Sanad.Columns[2].Width = 90;
            this.GridView_Sanad.Columns[3].Width = 304;
            this.GridView_Sanad.Columns[4].Width = 110;
            this.GridView_Sanad.Columns[5].Width = 110;
            // Users cannot add rows, so the row count is the number of matches.
            this.lbl_count.Text = this.GridView_Sanad.Rows.Count.ToString();
        }

        private void SearchSanad_Frm_Load(object sender, EventArgs e)
        {
            this.FullGrid();
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke sends a fresh query.
            this.FullGrid();
        }

        private void InitializeComponent()
        {
            this.GridView_Sanad = new DataGridView();
            this.txt_search = new TextBox();
            this.pictureBox1 = new PictureBox();
            this.lbl_count = new Label();
            this.label4 = new Label();
            ((ISupportInitialize) this.GridView_Sanad).BeginInit();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.GridView_Sanad.AllowUserToAddRows = false;
            this.GridView_Sanad.AllowUserToDeleteRows = false;
            this.GridView_Sanad.AllowUserToResizeColumns = false;
            this.GridView_Sanad.BackgroundColor = Color.FromArgb(224, 224, 224);
            this.GridView_Sanad.ColumnHeadersHeight = 38;
            this.GridView_Sanad.Location = new Point(5, 48);
            this.GridView_Sanad.Name = "GridView_Sanad";
            this.GridView_Sanad.RightToLeft = RightToLeft.Yes;
            this.GridView_Sanad.RowTemplate.Height = 24;
            this.GridView_Sanad.Size = new Size(747, 476);
            this.GridView_Sanad.TabIndex = 10;
            this.GridView_Sanad.DoubleClick += new EventHandler(this.GridView_Sanad_DoubleClick);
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
            this.label4.Text = "تعداد اسناد حسابداری :";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(757, 529);
            base.Controls.Add(this.lbl_count);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.txt_search);
            base.Controls.Add(this.GridView_Sanad);
            base.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.Name = "SearchSanad_Frm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست اسناد حسابداری";
            base.Load += new EventHandler(this.SearchSanad_Frm_Load);
            ((ISupportInitialize) this.GridView_Sanad).EndInit();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
