/*
 * Displays the trial balance report in a maximized Crystal Reports viewer. On load it reads all of
 * TblTaraz, binds it to a Taraz_Report instance and gives that report to the viewer. Nothing here
 * writes to the table, so the report shows whatever the table holds when the form opens.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace ValnoFen.ReportForm
{
    public class TarazReport_Frm : Form
    {
        Class.DataBase dbs = new Class.DataBase();
        DataTable dt = new DataTable();
        /// <summary>
        /// Each form owns one report instance, which is bound once in Load.
        /// </summary>
        Reports.Taraz_Report tr = new Reports.Taraz_Report();
        private CrystalReportViewer crystalReportViewer1;
        private IContainer components = null;
        public TarazReport_Frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows TblTaraz as the voucher form's final approval last rebuilt it: one row per moin
        /// account with its debit and credit sums.
        /// </summary>
        private void TarazReport_Frm_Load(object sender, EventArgs e)
        {
            dbs.connect();
            // No filter and no ordering are applied, so every stored row appears.
            dt = dbs.select("Select * From TblTaraz");
            tr.SetDataSource(dt);
            crystalReportViewer1.ReportSource = tr;
            // The rows are already held in dt, so closing the connection after binding does not
            // affect the report.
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
            // TarazReport_Frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(944, 566);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "TarazReport_Frm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش ترازنامه";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.TarazReport_Frm_Load);
            this.ResumeLayout(false);
        }
    }
}
