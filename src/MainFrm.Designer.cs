namespace ValnoFen {
    partial class MainFrm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.تعاریفاولیهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_hgroup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_hcol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_hmoin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_htafsili = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_hesabcol = new System.Windows.Forms.ToolStripMenuItem();
            this.عملیاتمالیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_pfactor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_kfactor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_sanad = new System.Windows.Forms.ToolStripMenuItem();
            this.لیستفرمهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.list_factor_sell = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.list_factor_buy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.list_asnad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_anbar = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_report_hesab = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_report_kharid = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_report_forosh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_report_tarazname = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیماتنرمافزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.new_user = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.backup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.setting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.lock_software = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.exit_software = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_date = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_sanad = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_user = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.BackColor = System.Drawing.Color.MediumAquamarine;
            this.menuStrip1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تعاریفاولیهToolStripMenuItem,
            this.عملیاتمالیToolStripMenuItem,
            this.لیستفرمهاToolStripMenuItem,
            this.toolStripMenuItem15,
            this.گزارشاتToolStripMenuItem,
            this.تنظیماتنرمافزارToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(1066, 34);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // تعاریفاولیهToolStripMenuItem
            // 
            this.تعاریفاولیهToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_hgroup,
            this.toolStripMenuItem1,
            this.btn_hcol,
            this.toolStripMenuItem2,
            this.btn_hmoin,
            this.toolStripMenuItem3,
            this.btn_htafsili,
            this.toolStripMenuItem10,
            this.btn_hesabcol});
            this.تعاریفاولیهToolStripMenuItem.Name = "تعاریفاولیهToolStripMenuItem";
            this.تعاریفاولیهToolStripMenuItem.Size = new System.Drawing.Size(81, 30);
            this.تعاریفاولیهToolStripMenuItem.Text = "تعاریف اولیه";
            // 
            // btn_hgroup
            // 
            this.btn_hgroup.Name = "btn_hgroup";
            this.btn_hgroup.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.btn_hgroup.Size = new System.Drawing.Size(245, 24);
            this.btn_hgroup.Text = "تعریف گروه حساب ها";
            this.btn_hgroup.Click += new System.EventHandler(this.btn_hgroup_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(242, 6);
            // 
            // btn_hcol
            // 
            this.btn_hcol.Name = "btn_hcol";
            this.btn_hcol.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.btn_hcol.Size = new System.Drawing.Size(245, 24);
            this.btn_hcol.Text = "تعریف حساب های کل";
            this.btn_hcol.Click += new System.EventHandler(this.btn_hcol_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(242, 6);
            // 
            // btn_hmoin
            // 
            this.btn_hmoin.Name = "btn_hmoin";
            this.btn_hmoin.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
            this.btn_hmoin.Size = new System.Drawing.Size(245, 24);
            this.btn_hmoin.Text = "تعریف حساب های معین";
            this.btn_hmoin.Click += new System.EventHandler(this.btn_hmoin_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(242, 6);
            // 
            // btn_htafsili
            // 
            this.btn_htafsili.Name = "btn_htafsili";
            this.btn_htafsili.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.btn_htafsili.Size = new System.Drawing.Size(245, 24);
            this.btn_htafsili.Text = "تعریف حساب های تفصیلی";
            this.btn_htafsili.Click += new System.EventHandler(this.btn_htafsili_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(242, 6);
            // 
            // btn_hesabcol
            // 
            this.btn_hesabcol.Name = "btn_hesabcol";
            this.btn_hesabcol.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.btn_hesabcol.Size = new System.Drawing.Size(245, 24);
            this.btn_hesabcol.Text = "مشاهده کل حساب ها";
            this.btn_hesabcol.Click += new System.EventHandler(this.btn_hesabcol_Click);
            // 
            // عملیاتمالیToolStripMenuItem
            // 
            this.عملیاتمالیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_pfactor,
            this.toolStripMenuItem9,
            this.btn_kfactor,
            this.toolStripMenuItem11,
            this.btn_sanad});
            this.عملیاتمالیToolStripMenuItem.Name = "عملیاتمالیToolStripMenuItem";
            this.عملیاتمالیToolStripMenuItem.Size = new System.Drawing.Size(77, 30);
            this.عملیاتمالیToolStripMenuItem.Text = "عملیات مالی";
            // 
            // btn_pfactor
            // 
            this.btn_pfactor.Name = "btn_pfactor";
            this.btn_pfactor.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.btn_pfactor.Size = new System.Drawing.Size(217, 24);
            this.btn_pfactor.Text = "ثبت فاکتور فروش";
            this.btn_pfactor.Click += new System.EventHandler(this.btn_pfactor_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(214, 6);
            // 
            // btn_kfactor
            // 
            this.btn_kfactor.Name = "btn_kfactor";
            this.btn_kfactor.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.btn_kfactor.Size = new System.Drawing.Size(217, 24);
            this.btn_kfactor.Text = "ثبت فاکتور خرید";
            this.btn_kfactor.Click += new System.EventHandler(this.btn_kfactor_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(214, 6);
            // 
            // btn_sanad
            // 
            this.btn_sanad.Name = "btn_sanad";
            this.btn_sanad.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.btn_sanad.Size = new System.Drawing.Size(217, 24);
            this.btn_sanad.Text = "ثبت سند حسابداری";
            this.btn_sanad.Click += new System.EventHandler(this.btn_sanad_Click);
            // 
            // لیستفرمهاToolStripMenuItem
            // 
            this.لیستفرمهاToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.list_factor_sell,
            this.toolStripMenuItem12,
            this.list_factor_buy,
            this.toolStripMenuItem13,
            this.list_asnad});
            this.لیستفرمهاToolStripMenuItem.Name = "لیستفرمهاToolStripMenuItem";
            this.لیستفرمهاToolStripMenuItem.Size = new System.Drawing.Size(85, 30);
            this.لیستفرمهاToolStripMenuItem.Text = "لیست فرم ها";
            // 
            // list_factor_sell
            // 
            this.list_factor_sell.Name = "list_factor_sell";
            this.list_factor_sell.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.list_factor_sell.Size = new System.Drawing.Size(239, 24);
            this.list_factor_sell.Text = "لیست فاکتورهای فروش";
            this.list_factor_sell.Click += new System.EventHandler(this.list_factor_sell_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(236, 6);
            // 
            // list_factor_buy
            // 
            this.list_factor_buy.Name = "list_factor_buy";
            this.list_factor_buy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
            this.list_factor_buy.Size = new System.Drawing.Size(239, 24);
            this.list_factor_buy.Text = "لیست فاکتورهای خرید";
            this.list_factor_buy.Click += new System.EventHandler(this.list_factor_buy_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(236, 6);
            // 
            // list_asnad
            // 
            this.list_asnad.Name = "list_asnad";
            this.list_asnad.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.list_asnad.Size = new System.Drawing.Size(239, 24);
            this.list_asnad.Text = "لیست اسناد حسابداری";
            this.list_asnad.Click += new System.EventHandler(this.list_asnad_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_anbar});
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(82, 30);
            this.toolStripMenuItem15.Text = "مدیریت انبار";
            // 
            // btn_anbar
            // 
            this.btn_anbar.Name = "btn_anbar";
            this.btn_anbar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control)));
            this.btn_anbar.Size = new System.Drawing.Size(167, 24);
            this.btn_anbar.Text = "فرم انبار";
            this.btn_anbar.Click += new System.EventHandler(this.btn_anbar_Click);
            // 
            // گزارشاتToolStripMenuItem
            // 
            this.گزارشاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_report_hesab,
            this.toolStripMenuItem14,
            this.btn_report_kharid,
            this.toolStripMenuItem16,
            this.btn_report_forosh,
            this.toolStripMenuItem17,
            this.btn_report_tarazname});
            this.گزارشاتToolStripMenuItem.Name = "گزارشاتToolStripMenuItem";
            this.گزارشاتToolStripMenuItem.Size = new System.Drawing.Size(113, 30);
            this.گزارشاتToolStripMenuItem.Text = "گزارشات نرم افزار";
            // 
            // btn_report_hesab
            // 
            this.btn_report_hesab.Name = "btn_report_hesab";
            this.btn_report_hesab.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.btn_report_hesab.Size = new System.Drawing.Size(232, 24);
            this.btn_report_hesab.Text = "گزارش درختواره حساب ها";
            this.btn_report_hesab.Click += new System.EventHandler(this.btn_report_hesab_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(229, 6);
            // 
            // btn_report_kharid
            // 
            this.btn_report_kharid.Name = "btn_report_kharid";
            this.btn_report_kharid.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.btn_report_kharid.Size = new System.Drawing.Size(232, 24);
            this.btn_report_kharid.Text = "گزارش فاکتورهای خرید";
            this.btn_report_kharid.Click += new System.EventHandler(this.btn_report_kharid_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(229, 6);
            // 
            // btn_report_forosh
            // 
            this.btn_report_forosh.Name = "btn_report_forosh";
            this.btn_report_forosh.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.btn_report_forosh.Size = new System.Drawing.Size(232, 24);
            this.btn_report_forosh.Text = "گزارش فاکتورهای فروش";
            this.btn_report_forosh.Click += new System.EventHandler(this.btn_report_forosh_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(229, 6);
            // 
            // btn_report_tarazname
            // 
            this.btn_report_tarazname.Name = "btn_report_tarazname";
            this.btn_report_tarazname.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.btn_report_tarazname.Size = new System.Drawing.Size(232, 24);
            this.btn_report_tarazname.Text = "گزارش ترازنامه-بیلان";
            this.btn_report_tarazname.Click += new System.EventHandler(this.btn_report_tarazname_Click);
            // 
            // تنظیماتنرمافزارToolStripMenuItem
            // 
            this.تنظیماتنرمافزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.new_user,
            this.toolStripMenuItem4,
            this.backup,
            this.toolStripMenuItem6,
            this.setting,
            this.toolStripMenuItem7,
            this.lock_software,
            this.toolStripMenuItem8,
            this.exit_software});
            this.تنظیماتنرمافزارToolStripMenuItem.Name = "تنظیماتنرمافزارToolStripMenuItem";
            this.تنظیماتنرمافزارToolStripMenuItem.Size = new System.Drawing.Size(108, 30);
            this.تنظیماتنرمافزارToolStripMenuItem.Text = "تنظیمات نرم افزار";
            // 
            // new_user
            // 
            this.new_user.Name = "new_user";
            this.new_user.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.new_user.Size = new System.Drawing.Size(234, 24);
            this.new_user.Text = "ایجاد کاربر جدید";
            this.new_user.Click += new System.EventHandler(this.new_user_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(231, 6);
            // 
            // backup
            // 
            this.backup.Name = "backup";
            this.backup.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
            this.backup.Size = new System.Drawing.Size(234, 24);
            this.backup.Text = "تهیه نسخه پشتیبان";
            this.backup.Click += new System.EventHandler(this.backup_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(231, 6);
            // 
            // setting
            // 
            this.setting.Name = "setting";
            this.setting.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control)));
            this.setting.Size = new System.Drawing.Size(234, 24);
            this.setting.Text = "تنطیمات جامع نرم افزار";
            this.setting.Click += new System.EventHandler(this.setting_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(231, 6);
            // 
            // lock_software
            // 
            this.lock_software.Name = "lock_software";
            this.lock_software.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
            this.lock_software.Size = new System.Drawing.Size(234, 24);
            this.lock_software.Text = "قفل کردن نرم افزار";
            this.lock_software.Click += new System.EventHandler(this.lock_software_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(231, 6);
            // 
            // exit_software
            // 
            this.exit_software.Name = "exit_software";
            this.exit_software.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.exit_software.Size = new System.Drawing.Size(234, 24);
            this.exit_software.Text = "خروج";
            this.exit_software.Click += new System.EventHandler(this.exit_software_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.MediumAquamarine;
            this.statusStrip1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.lbl_date,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.lbl_sanad,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5,
            this.lbl_user});
            this.statusStrip1.Location = new System.Drawing.Point(0, 563);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(1066, 25);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.FloralWhite;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(76, 20);
            this.toolStripStatusLabel1.Text = "تاریخ شمسی :";
            // 
            // lbl_date
            // 
            this.lbl_date.ForeColor = System.Drawing.Color.Yellow;
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(37, 20);
            this.lbl_date.Text = ".......";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(24, 20);
            this.toolStripStatusLabel2.Text = "     ";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.ForeColor = System.Drawing.Color.FloralWhite;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(117, 20);
            this.toolStripStatusLabel3.Text = "تعداد اسناد ثبت شده :";
            // 
            // lbl_sanad
            // 
            this.lbl_sanad.ForeColor = System.Drawing.Color.Yellow;
            this.lbl_sanad.Name = "lbl_sanad";
            this.lbl_sanad.Size = new System.Drawing.Size(37, 20);
            this.lbl_sanad.Text = ".......";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(24, 20);
            this.toolStripStatusLabel4.Text = "     ";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.ForeColor = System.Drawing.Color.FloralWhite;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(67, 20);
            this.toolStripStatusLabel5.Text = "کاربر جاری :";
            // 
            // lbl_user
            // 
            this.lbl_user.ForeColor = System.Drawing.Color.Yellow;
            this.lbl_user.Name = "lbl_user";
            this.lbl_user.Size = new System.Drawing.Size(37, 20);
            this.lbl_user.Text = ".......";
            // 
            // MainFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ValnoFen.Properties.Resources.BackGround;
            this.ClientSize = new System.Drawing.Size(1066, 588);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نرم افزار حسابداری ، انبارداری حساب یار";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFrm_FormClosed);
            this.Load += new System.EventHandler(this.MainFrm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel lbl_date;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel lbl_sanad;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel lbl_user;
        private System.Windows.Forms.ToolStripMenuItem تعاریفاولیهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem عملیاتمالیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem لیستفرمهاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تنظیماتنرمافزارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btn_hgroup;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btn_hcol;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem btn_hmoin;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem btn_htafsili;
        private System.Windows.Forms.ToolStripMenuItem new_user;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem backup;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem setting;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem lock_software;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem exit_software;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem btn_hesabcol;
        private System.Windows.Forms.ToolStripMenuItem btn_pfactor;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem btn_kfactor;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem btn_sanad;
        private System.Windows.Forms.ToolStripMenuItem list_factor_sell;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem list_factor_buy;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem list_asnad;
        private System.Windows.Forms.ToolStripMenuItem btn_report_hesab;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem btn_report_kharid;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem btn_report_forosh;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem btn_report_tarazname;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem btn_anbar;
    }
}
