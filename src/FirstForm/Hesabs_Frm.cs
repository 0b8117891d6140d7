/*
 * Shows a full-window, read-only grid of every row of View_Moin, which lists each moin account
 * with its group and col. The grid loads once, when the form opens, and is not refreshed while the
 * form stays open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ValnoFen.FirstForm
{
    /// <summary>
    /// Read-only view of every moin account with its group and col (View_Moin).
    /// </summary>
    public class Hesabs_Frm : Form
    {
        Class.DataBase dbs = new Class.DataBase();
        private DataGridView GridView_Hesabs;
        private System.ComponentModel.IContainer components = null;
        public Hesabs_Frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is rebound in FullGrid, which rebuilds its columns, so these settings are
        /// applied after each load. Column 0 is hidden.
        /// </summary>
        public void HeaderText()
        {
            // View_Moin: ID, code_moin, code_group, code_col, name_col, name_moin, name_group.
            GridView_Hesabs.Columns[1].HeaderText = "کد حساب معین";
            GridView_Hesabs.Columns[2].HeaderText = "کد گروه";
            GridView_Hesabs.Columns[3].HeaderText = "کد حساب کل";
            GridView_Hesabs.Columns[4].HeaderText = "نام حساب کل";
            GridView_Hesabs.Columns[5].HeaderText = "نام حساب معین";
            GridView_Hesabs.Columns[6].HeaderText = "نام گروه";
            GridView_Hesabs.Columns[0].Visible = false;
            GridView_Hesabs.Columns[1].DefaultCellStyle.BackColor = Color.MistyRose;
            GridView_Hesabs.Columns[5].DefaultCellStyle.BackColor = Color.Khaki;
        }
        public void FullGrid()
        {
            dbs.connect();
            // Selects all rows with no filter; the view decides their order.
            GridView_Hesabs.DataSource = dbs.select("Select * From View_Moin");
            dbs.disconnect();
            HeaderText();
        }

        private void Hesabs_Frm_Load(object sender, EventArgs e)
        {
            FullGrid();
        }

        /// <summary>
        /// Nothing in this class assigns components, so only the base Form disposal does any work.
        /// </summary>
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
            this.GridView_Hesabs = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Hesabs)).BeginInit();
            this.SuspendLayout();
            // 
            // GridView_Hesabs
            // 
            this.GridView_Hesabs.AllowUserToAddRows = false;
            this.GridView_Hesabs.AllowUserToDeleteRows = false;
            this.GridView_Hesabs.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView_Hesabs.BackgroundColor = Color.FromArgb(224, 224, 224);
            this.GridView_Hesabs.ColumnHeadersHeight = 38;
            this.GridView_Hesabs.Dock = DockStyle.Fill;
            this.GridView_Hesabs.Name = "GridView_Hesabs";
            this.GridView_Hesabs.ReadOnly = true;
            this.GridView_Hesabs.RightToLeft = RightToLeft.Yes;
            this.GridView_Hesabs.RowHeadersVisible = false;
            // 
            // Hesabs_Frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(760, 480);
            this.Controls.Add(this.GridView_Hesabs);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "Hesabs_Frm";
            this.Text = "کل حساب ها";
            this.Load += new EventHandler(this.Hesabs_Frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Hesabs)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
