/*
 * Shows the View_Sanad rows for one sh_sanad value in a maximized Crystal Reports viewer. sh_sanad
 * must be set before the form loads, because Load builds the query from it, binds the result to a
 * Sanad_Report and gives that report to the viewer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace ValnoFen.ReportForm
{
    public class SanadReport_Frm : Form
    {
        Class.DataBase dbs = new Class.DataBase();
        DataTable dt = new DataTable();
        Reports.Sanad_Report sr = new Reports.Sanad_Report();
        public string sh_sanad;
        private CrystalReportViewer crystalReportViewer1;
        private IContainer components = null;
        public SanadReport_Frm()
        {
            InitializeComponent();
        }

        private void SanadReport_Frm_Load(object sender, EventArgs e)
        {
            dbs.connect();
            // A null sh_sanad matches sh_sanad='' and quotes are doubled, so 12'3 becomes '12''3'.
            dt = dbs.select("Select * From View_Sanad Where sh_sanad='" + (sh_sanad ?? "").Replace("'", "''") + "'");
            sr.SetDataSource(dt);
            crystalReportViewer1.ReportSource = sr;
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
            // SanadReport_Frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(944, 566);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "SanadReport_Frm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "سند حسابداری";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.SanadReport_Frm_Load);
            this.ResumeLayout(false);
        }
    }
}
