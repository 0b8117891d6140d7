/*
 * Fills a maximized Crystal Reports viewer with every row of View_FaktorSell when the form loads.
 * The load handler connects and reads the view into a DataTable. It then binds that table to the
 * ListFactorSell_Report instance, hands the report to the viewer and disconnects.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ValnoFen.Reports;

namespace ValnoFen.ReportForm
{
    public class ListFactorSellReport_Frm : Form
    {
        Class.DataBase dbs = new Class.DataBase();
        System.Data.DataTable dt = new System.Data.DataTable();
        ListFactorSell_Report lfsr = new ListFactorSell_Report();
        public string sh_factor;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.ComponentModel.IContainer components = null;
        public ListFactorSellReport_Frm()
        {
            InitializeComponent();
        }

        private void ListFactorSellReport_Frm_Load(object sender, EventArgs e)
        {
            dbs.connect();
            dt = dbs.select("Select * From View_FaktorSell");
            lfsr.SetDataSource(dt);
            crystalReportViewer1.ReportSource = lfsr;
            dbs.disconnect();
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
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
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
            // ListFactorSellReport_Frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(944, 566);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "ListFactorSellReport_Frm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست فاکتورهای فروش";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.ListFactorSellReport_Frm_Load);
            this.ResumeLayout(false);
        }
    }
}
