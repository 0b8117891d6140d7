/*
 * Main MDI window that sets up the session on load and opens the other screens from its menu. On
 * load it puts the current user's display name, a Persian date and the count of TblSanad rows into
 * the status bar, then enables or disables menu items from that user's TblPermission row. Both
 * database steps share one DataBase object and one DataTable field, and each opens and closes its
 * own connection. Menu handlers open screens either as MDI children inside this window or as modal
 * dialogs. Closing this window ends the whole application.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ValnoFen
{
    public partial class MainFrm : Form
    {
        public MainFrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared by Count_Sanad and Permission_User; each calls connect before its query and
        /// disconnect after, so the two must not run interleaved.
        /// </summary>
        Class.DataBase dbs = new Class.DataBase();

        public int mah;
        public int month;
        public string username;
        
        /// <summary>
        /// Closing the main window stops the application's message loop, so every other open form,
        /// including any login form, closes with it.
        /// </summary>
        private void MainFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }


        //Count_Sanad
        DataTable dt = new DataTable();
        /// <summary>
        /// Gets the count by loading every TblSanad row and reading Rows.Count; for example, 3 rows
        /// show "3". The result overwrites the shared dt field.
        /// </summary>
        public void Count_Sanad() {
            dbs.connect();
            dt = dbs.select("Select * From TblSanad");
            lbl_sanad.Text = dt.Rows.Count.ToString();
            dbs.disconnect();
        }

        /// <summary>
        /// Sets Enabled on each menu item from a boolean column of the user's permission row; a
        /// true value enables the item and false disables it.
        /// </summary>
        public void Permission_User()
        {
            dbs.connect();
            // Filters on Class_Variable.username, not on the display name shown in the status bar.
            // A null username becomes an empty string, and each single quote is doubled so the
            // name stays one SQL literal: ab'c is sent as 'ab''c'. Only the first returned row is
            // read, so the user must have at least one row, or Rows[0] throws.
            dt = dbs.select("Select * From TblPermission Where username='" + (Class.Class_Variable.username ?? "").Replace("'", "''") + "'");
            // The indices are column positions, not names. Adding or reordering columns in
            // TblPermission changes which flag drives which menu item.
            if (Convert.ToBoolean(dt.Rows[0][2])) btn_hgroup.Enabled = true; else btn_hgroup.Enabled = false;
            if (Convert.ToBoolean(dt.Rows[0][7])) btn_hcol.Enabled = true; else btn_hcol.Enabled = false;
            if (Convert.ToBoolean(dt.Rows[0][12])) btn_hmoin.Enabled = true; else btn_hmoin.Enabled = false;
            if (Convert.ToBoolean(dt.Rows[0][17])) btn_htafsili.Enabled = true; else btn_htafsili.Enabled = false;
            if (Convert.ToBoolean(dt.Rows[0][22])) btn_hesabcol.Enabled = true; else btn_hesabcol.Enabled = false;

            if (Convert.ToBoolean(dt.Rows[0][27])) btn_pfactor.Enabled = true; else btn_pfactor.Enabled = false;
            if (Convert.ToBoolean(dt.Rows[0][35])) btn_kfactor.Enabled = true; else btn_kfactor.Enabled = false;
            if (Convert.ToBoolean(dt.Rows[0][43])) btn_sanad.Enabled = true; else btn_sanad.Enabled = false;

            if (Convert.ToBoolean(dt.Rows[0][49])) list_factor_sell.Enabled = true; else list_factor_sell.Enabled = false;
            if (Convert.ToBoolean(dt.Rows[0][50])) list_factor_buy.Enabled = true; else list_factor_buy.Enabled = false;
            if (Convert.ToBoolean(dt.Rows[0][51])) list_asnad.Enabled = true; else list_asnad.Enabled = false;
            if (Convert.ToBoolean(dt.Rows[0][52])) btn_anbar.Enabled = true; else btn_anbar.Enabled = false;

            if (Convert.ToBoolean(dt.Rows[0][72])) new_user.Enabled = true; else new_user.Enabled = false;
            if (Convert.ToBoolean(dt.Rows[0][76])) btn_report_hesab.Enabled = true; else btn_report_hesab.Enabled = false;
            if (Convert.ToBoolean(dt.Rows[0][77])) btn_report_kharid.Enabled = true; else btn_report_kharid.Enabled = false;
            if (Convert.ToBoolean(dt.Rows[0][78])) btn_report_forosh.Enabled = true; else btn_report_forosh.Enabled = false;
            if (Convert.ToBoolean(dt.Rows[0][79])) btn_report_tarazname.Enabled = true; else btn_report_tarazname.Enabled = false;
            dbs.disconnect();
        }

        /// <summary>
        /// Runs once when the form loads. The status bar and permissions are not refreshed later in
        /// this method set except by calling Count_Sanad or Permission_User again.
        /// </summary>
        private void MainFrm_Load(object sender, EventArgs e)
        {
            lbl_user.Text = Class.Class_Variable.name;
            persianDate pdate = new persianDate(DateTime.Now);
            // The date text is the two results joined directly, with no separator added here.
            lbl_date.Text = pdate.taghvim() + pdate.CompletePrsDate();
            Count_Sanad();
            // Runs after Count_Sanad; both reuse dt, so dt ends up holding the permission row.
            Permission_User();
        }

        /// <summary>
        /// Each click creates a new child form with this window as its MdiParent and shows it
        /// without blocking, so repeated clicks open several copies inside the main window.
        /// </summary>
        private void btn_hgroup_Click(object sender, EventArgs e)
        {
            ValnoFen.FirstForm.HesabsGroup_Frm form = new ValnoFen.FirstForm.HesabsGroup_Frm();
            form.MdiParent = this;
            form.Show();
        }

        private void btn_hcol_Click(object sender, EventArgs e)
        {
            ValnoFen.FirstForm.HesabsCol_Frm form = new ValnoFen.FirstForm.HesabsCol_Frm();
            form.MdiParent = this;
            form.Show();
        }

        private void btn_hmoin_Click(object sender, EventArgs e)
        {
            ValnoFen.FirstForm.HesabsMoin_Frm form = new ValnoFen.FirstForm.HesabsMoin_Frm();
            form.MdiParent = this;
            form.Show();
        }

        private void btn_hesabcol_Click(object sender, EventArgs e)
        {
            ValnoFen.FirstForm.Hesabs_Frm form = new ValnoFen.FirstForm.Hesabs_Frm();
            form.MdiParent = this;
            form.Show();
        }

        private void btn_htafsili_Click(object sender, EventArgs e)
        {
            ValnoFen.FirstForm.HesabsTafsili1_Frm form = new ValnoFen.FirstForm.HesabsTafsili1_Frm();
            form.MdiParent = this;
            form.Show();
        }
        private void btn_htafsisli2_Click(object sender, EventArgs e)
        {
        }

        private void btn_pfactor_Click(object sender, EventArgs e)
        {
            ValnoFen.Factor.FactorForosh_Frm form = new ValnoFen.Factor.FactorForosh_Frm();
            form.MdiParent = this;
            form.Show();
        }

        private void btn_kfactor_Click(object sender, EventArgs e)
        {
            ValnoFen.Factor.FactorKharid_Frm form = new ValnoFen.Factor.FactorKharid_Frm();
            form.MdiParent = this;
            form.Show();
        }

        private void btn_sanad_Click(object sender, EventArgs e)
        {
            ValnoFen.AccountForm.Sanad_Frm form = new ValnoFen.AccountForm.Sanad_Frm();
            form.MdiParent = this;
            form.Show();
        }


        //گزارش
        private void btn_report_hesab_Click(object sender, EventArgs e)
        {
            // ShowDialog opens the report as a modal window outside the MDI area and blocks this
            // handler until it is closed.
            ValnoFen.ReportForm.ListHesabReport_Frm form = new ValnoFen.ReportForm.ListHesabReport_Frm();
            form.ShowDialog();

        }

        private void btn_report_tarazname_Click(object sender, EventArgs e)
        {
            ValnoFen.ReportForm.TarazReport_Frm form = new ValnoFen.ReportForm.TarazReport_Frm();
            form.ShowDialog();
        }

        //لیست فرم ها

        private void list_asnad_Click(object sender, EventArgs e)
        {
            ValnoFen.SearchForm.SearchSanad_Frm form = new ValnoFen.SearchForm.SearchSanad_Frm();
            form.MdiParent = this;
            form.Show();
        }

        private void list_factor_sell_Click(object sender, EventArgs e)
        {
            // Unlike list_asnad, the factor lists open modally rather than as MDI children.
            ValnoFen.SearchForm.SearchSellFactor_Frm form = new ValnoFen.SearchForm.SearchSellFactor_Frm();
            form.ShowDialog();
        }

        private void list_factor_buy_Click(object sender, EventArgs e)
        {
            ValnoFen.SearchForm.SearchBuyFactor_Frm form = new ValnoFen.SearchForm.SearchBuyFactor_Frm();
            form.ShowDialog();
        }

        private void btn_report_kharid_Click(object sender, EventArgs e)
        {
            ValnoFen.ReportForm.ListFactorKharidReport_Frm form = new ValnoFen.ReportForm.ListFactorKharidReport_Frm();
            form.ShowDialog();
        }

        private void btn_report_forosh_Click(object sender, EventArgs e)
        {
            ValnoFen.ReportForm.ListFactorSellReport_Frm form = new ValnoFen.ReportForm.ListFactorSellReport_Frm();
            form.ShowDialog();
        }



        //تنظیمات نرم افزار

        private void exit_software_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void lock_software_Click(object sender, EventArgs e)
        {
            // Hides this window instead of closing it, because closing would raise FormClosed and
            // exit the application. A new Login_Frm is created on each lock.
            this.Hide();
            Login_Frm lock_frm = new Login_Frm();
            lock_frm.Show();
        }

        private void setting_Click(object sender, EventArgs e)
        {

        }

        private void backup_Click(object sender, EventArgs e)
        {
            ValnoFen.Setting.Backup_Frm b = new ValnoFen.Setting.Backup_Frm();
            b.MdiParent = this;
            b.Show();
        }

        private void new_user_Click(object sender, EventArgs e)
        {
            ValnoFen.Setting.NewUser_Frm n = new ValnoFen.Setting.NewUser_Frm();
            n.MdiParent = this;
            n.Show();
        }

        private void btn_anbar_Click(object sender, EventArgs e)
        {
            ValnoFen.FirstForm.Anbar_Frm a = new ValnoFen.FirstForm.Anbar_Frm();
            a.MdiParent = this;
            a.Show();
        }
    }
}
