/*
 * Opens maximized and, on load, binds every row of View_FaktorKharid to a ListFactorKharid_Report
 * shown in the viewer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace ValnoFen.ReportForm
{
    /// <summary>Every purchase invoice line (View_FaktorKharid); the buy twin of ListFactorSellReport_Frm.</summary>
    public class ListFactorKharidReport_Frm : Form
    {
        Class.DataBase dbs = new Class.DataBase();
        Reports.ListFactorKharid_Report lfkr = new Reports.ListFactorKharid_Report();
        private CrystalReportViewer crystalReportViewer1;

        public ListFactorKharidReport_Frm()
        {
            InitializeComponent();
        }

        private void ListFactorKharidReport_Frm_Load(object sender, EventArgs e)
        {
            dbs.connect();
            // The query has no filter, so the report always covers all purchase invoices. The
            // table is passed straight to the report without being kept in a field.
            lfkr.SetDataSource(dbs.select("Select * From View_FaktorKharid"));
            crystalReportViewer1.ReportSource = lfkr;
            dbs.disconnect();
        }

        private void InitializeComponent()
        {
            crystalReportViewer1 = new CrystalReportViewer();
            SuspendLayout();
            crystalReportViewer1.ActiveViewIndex = -1;
            crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            crystalReportViewer1.Dock = DockStyle.Fill;
            crystalReportViewer1.Name = "crystalReportViewer1";
            ClientSize = new Size(944, 566);
            Controls.Add(crystalReportViewer1);
            Name = "ListFactorKharidReport_Frm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "لیست فاکتورهای خرید";
            WindowState = FormWindowState.Maximized;
            Load += ListFactorKharidReport_Frm_Load;
            ResumeLayout(false);
        }
    }
}
