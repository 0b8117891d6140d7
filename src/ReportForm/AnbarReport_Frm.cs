/*
 * Displays the stock report in a maximized window filled by a Crystal Reports viewer. When the
 * form loads it connects, reads every row of View_Anbar into a DataTable, binds that table to an
 * Anbar_Report, gives the report to the viewer and then disconnects.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace ValnoFen.ReportForm
{
    public class AnbarReport_Frm : Form
    {
        Class.DataBase dbs = new Class.DataBase();
        DataTable dt = new DataTable();
        Reports.Anbar_Report ar = new Reports.Anbar_Report();
        private CrystalReportViewer crystalReportViewer1;
        private IContainer components = null;
        public AnbarReport_Frm()
        {
            InitializeComponent();
        }

        private void AnbarReport_Frm_Load(object sender, EventArgs e)
        {
            dbs.connect();
            dt = dbs.select("Select * From View_Anbar");
            ar.SetDataSource(dt);
            // The viewer renders from the report, which is already bound to the filled DataTable.
            crystalReportViewer1.ReportSource = ar;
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
            // AnbarReport_Frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(944, 566);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "AnbarReport_Frm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش موجودی انبار";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.AnbarReport_Frm_Load);
            this.ResumeLayout(false);
        }
    }
}
