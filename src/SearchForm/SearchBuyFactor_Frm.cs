/*
 * Lets the user pick a buy invoice header. The grid is filled on load and refilled on every
 * keystroke in the search box. A double-click copies the chosen row into the public fields and
 * closes the form. Rebinding regenerates the columns, so FullGrid reapplies the header layout
 * after each query.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MySqlConnector;

namespace ValnoFen.SearchForm
{
    /// <summary>
    /// The buy twin of SearchSellFactor_Frm: lists TblBuyFactor; a double-click fills the public
    /// fields (they stay null when the dialog is closed without a pick) and closes.
    /// </summary>
    public class SearchBuyFactor_Frm : Form
    {
        Class.DataBase dbs = new Class.DataBase();
        public string id, code_seller, seller, sh_factor, date_factor, descript;
        private DataGridView GridView_Factor;
        private TextBox txt_search;
        private Label lbl_count;

        public SearchBuyFactor_Frm()
        {
            InitializeComponent();
        }

        /// <summary>Binds the headers matching the search text (all of them when it is empty).</summary>
        public void FullGrid()
        {
            dbs.connect();
            GridView_Factor.DataSource = dbs.select("Select * From TblBuyFactor Where name_seller Like @s or sh_factor Like @s or date_factor Like @s or descript_factor Like @s", new MySqlParameter("@s", "%" + txt_search.Text + "%"));
            dbs.disconnect();
            // These are parallel arrays indexed by column position, and a null header hides that
            // column without reading its width. For example, i = 0 and 1 are hidden, while i = 2
            // is shown with the seller header at width 140.
            string[] h = { null, null, "فروشنده", "شماره فاکتور", "تاریخ فاکتور", "شرح فاکتور" };
            int[] w = { 0, 0, 140, 90, 90, 384 };
            // Only columns 0 to 5 are touched; any further generated column keeps its defaults.
            for (int i = 0; i < h.Length; i++)
            {
                GridView_Factor.Columns[i].Visible = h[i] != null;
                if (h[i] == null)
                    continue;
                GridView_Factor.Columns[i].HeaderText = h[i];
                GridView_Factor.Columns[i].Width = w[i];
            }
            // Users cannot add rows, so there is no blank new-row line and this is the number of
            // matches.
            lbl_count.Text = GridView_Factor.Rows.Count.ToString();
        }

        private void GridView_Factor_DoubleClick(object sender, EventArgs e)
        {
            if (GridView_Factor.CurrentRow == null)
                return;
            DataGridViewCellCollection c = GridView_Factor.CurrentRow.Cells;
            // Cells 0 to 5 are the hidden id and seller code, followed by the four visible
            // columns.
            id = c[0].Value.ToString();
            code_seller = c[1].Value.ToString();
            seller = c[2].Value.ToString();
            sh_factor = c[3].Value.ToString();
            date_factor = c[4].Value.ToString();
            descript = c[5].Value.ToString();
            Close();
        }

        private void InitializeComponent()
        {
            GridView_Factor = new DataGridView();
            txt_search = new TextBox();
            lbl_count = new Label();
            Label label4 = new Label();
            PictureBox pictureBox1 = new PictureBox();
            SuspendLayout();
            GridView_Factor.AllowUserToAddRows = false;
            GridView_Factor.AllowUserToDeleteRows = false;
            GridView_Factor.AllowUserToResizeColumns = false;
            GridView_Factor.ReadOnly = true;
            GridView_Factor.BackgroundColor = Color.FromArgb(224, 224, 224);
            GridView_Factor.ColumnHeadersHeight = 38;
            GridView_Factor.Location = new Point(5, 48);
            GridView_Factor.Name = "GridView_Factor";
            GridView_Factor.RightToLeft = RightToLeft.Yes;
            GridView_Factor.Size = new Size(747, 476);
            GridView_Factor.DoubleClick += GridView_Factor_DoubleClick;
            txt_search.BackColor = Color.LightGoldenrodYellow;
            txt_search.Font = new Font("B Yekan", 9.75F);
            txt_search.Location = new Point(172, 15);
            txt_search.RightToLeft = RightToLeft.Yes;
            txt_search.Size = new Size(540, 27);
            txt_search.TextChanged += (s, e) => FullGrid();
            pictureBox1.Image = Properties.Resources.searchs;
            pictureBox1.Location = new Point(720, 16);
            pictureBox1.Size = new Size(27, 26);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            lbl_count.AutoSize = true;
            lbl_count.Font = new Font("B Yekan", 12F);
            lbl_count.ForeColor = Color.ForestGreen;
            lbl_count.Location = new Point(7, 15);
            lbl_count.Text = "0";
            label4.AutoSize = true;
            label4.Font = new Font("B Yekan", 9.75F);
            label4.ForeColor = Color.Crimson;
            label4.Location = new Point(31, 18);
            label4.RightToLeft = RightToLeft.Yes;
            label4.Text = "تعداد فاکتورهای خرید :";
            BackColor = Color.White;
            ClientSize = new Size(757, 529);
            Controls.AddRange(new Control[] { lbl_count, label4, pictureBox1, txt_search, GridView_Factor });
            Font = new Font("Tahoma", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "SearchBuyFactor_Frm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "جستجو فاکتور خرید";
            Load += (s, e) => FullGrid();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
