/*
 * Shows the account tree report in a maximized Crystal Reports viewer. It reads the same view that
 * Hesabs_Frm shows in a grid, binds it once on load and does not refresh it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace ValnoFen.ReportForm
{
    public class ListHesabReport_Frm : Form
    {
        Class.DataBase dbs = new Class.DataBase();
        DataTable dt = new DataTable();
        /// <summary>
        /// Each form has its own report instance, which is bound only once in Load.
        /// </summary>
        Reports.ListHesab_Report lr = new Reports.ListHesab_Report();
        private CrystalReportViewer crystalReportViewer1;
        private IContainer components = null;
        public ListHesabReport_Frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the whole of View_Moin with no filter, so the report lists every moin account with
        /// its col and group.
        /// </summary>
        private void ListHesabReport_Frm_Load(object sender, EventArgs e)
        {
            dbs.connect();
            dt = dbs.select("Select * From View_Moin");
            // The report's fields must match the columns View_Moin returns.
            lr.SetDataSource(dt);
            // The data source is set before the report is assigned to the viewer, so the viewer
            // first renders it with the rows already attached.
            crystalReportViewer1.ReportSource = lr;
            dbs.disconnect();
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
            this.crystalReportViewer1 = new CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = Cursors.Default;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Location = new Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new Size(944, 566);
            this.crystalReportViewer1.TabIndex = 0;
            // 
            // ListHesabReport_Frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(944, 566);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "ListHesabReport_Frm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش درختواره حساب ها";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.ListHesabReport_Frm_Load);
            this.ResumeLayout(false);
        }
    }
}
