/*
 * Shows one sale invoice in a maximized Crystal Reports viewer. On load it selects the
 * View_FaktorSell rows for the number in sh_factor, binds them to a FactorSell_Report instance and
 * hands that report to the viewer. Because the query runs only in Load, sh_factor must be set
 * before the form is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using MySqlConnector;

namespace ValnoFen.ReportForm
{
    public class FactorSellReport_Frm : Form
    {
        Class.DataBase dbs = new Class.DataBase();
        DataTable dt = new DataTable();
        /// <summary>
        /// Each form gets its own report instance, and the data bound on load stays attached to it.
        /// </summary>
        Reports.FactorSell_Report fsr = new Reports.FactorSell_Report();
        /// <summary>
        /// Invoice number to show; set it before the form loads.
        /// </summary>
        public string sh_factor;
        private CrystalReportViewer crystalReportViewer1;
        private IContainer components = null;
        public FactorSellReport_Frm()
        {
            InitializeComponent();
        }

        private void FactorSellReport_Frm_Load(object sender, EventArgs e)
        {
            dbs.connect();
            // A null sh_factor is sent as an empty string rather than as null.
            dt = dbs.select("Select * From View_FaktorSell Where sh_factor=@sh", new MySqlParameter("@sh", sh_factor ?? ""));
            fsr.SetDataSource(dt);
            crystalReportViewer1.ReportSource = fsr;
            // The rows are already in dt, so the connection is closed after binding.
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
            // FactorSellReport_Frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(944, 566);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "FactorSellReport_Frm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "فاکتور فروش";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FactorSellReport_Frm_Load);
            this.ResumeLayout(false);
        }
    }
}
