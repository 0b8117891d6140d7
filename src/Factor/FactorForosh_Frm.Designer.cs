namespace ValnoFen.Factor
{
    partial class FactorForosh_Frm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.GridView_Factor = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_perc = new TextBoxNumeric.MyTextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.txt_radif = new System.Windows.Forms.TextBox();
            this.txt_code_seller = new System.Windows.Forms.TextBox();
            this.btn_find_user = new System.Windows.Forms.Button();
            this.txt_seller = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_find1 = new System.Windows.Forms.Button();
            this.lbl_count = new System.Windows.Forms.Label();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_edit = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_date_factor = new System.Windows.Forms.MaskedTextBox();
            this.txt_shfactor = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_descript = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_taid = new System.Windows.Forms.Button();
            this.txt_id = new System.Windows.Forms.TextBox();
            this.txt_code_cala = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_name_cala = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_des_cala = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_count = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_update = new System.Windows.Forms.Button();
            this.btn_remove = new System.Windows.Forms.Button();
            this.txt_percent = new TextBoxNumeric.MyTextBox();
            this.txt_price_result = new TextBoxNumeric.MyTextBox();
            this.txt_malyat = new TextBoxNumeric.MyTextBox();
            this.txt_price_col = new TextBoxNumeric.MyTextBox();
            this.txt_price = new TextBoxNumeric.MyTextBox();
            this.txt_sprice = new TextBoxNumeric.MyTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Factor)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridView_Factor
            // 
            this.GridView_Factor.AllowUserToAddRows = false;
            this.GridView_Factor.AllowUserToDeleteRows = false;
            this.GridView_Factor.AllowUserToResizeColumns = false;
            this.GridView_Factor.AllowUserToResizeRows = false;
            this.GridView_Factor.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.GridView_Factor.ColumnHeadersHeight = 38;
            this.GridView_Factor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridView_Factor.Location = new System.Drawing.Point(5, 290);
            this.GridView_Factor.Name = "GridView_Factor";
            this.GridView_Factor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridView_Factor.RowHeadersVisible = false;
            this.GridView_Factor.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GridView_Factor.RowTemplate.Height = 24;
            this.GridView_Factor.Size = new System.Drawing.Size(1015, 259);
            this.GridView_Factor.TabIndex = 16;
            this.GridView_Factor.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.GridView_Factor_CellFormatting);
            this.GridView_Factor.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_Factor_RowEnter);
            this.GridView_Factor.Click += new System.EventHandler(this.GridView_Factor_Click);
            this.GridView_Factor.DoubleClick += new System.EventHandler(this.GridView_Factor_DoubleClick);
            this.GridView_Factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridView_Factor_KeyDown);
            this.GridView_Factor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GridView_Factor_KeyUp);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_perc);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.txt_radif);
            this.groupBox1.Controls.Add(this.txt_code_seller);
            this.groupBox1.Controls.Add(this.btn_find_user);
            this.groupBox1.Controls.Add(this.txt_seller);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btn_find1);
            this.groupBox1.Controls.Add(this.lbl_count);
            this.groupBox1.Controls.Add(this.btn_new);
            this.groupBox1.Controls.Add(this.btn_save);
            this.groupBox1.Controls.Add(this.btn_edit);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btn_delete);
            this.groupBox1.Controls.Add(this.btn_cancel);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_date_factor);
            this.groupBox1.Controls.Add(this.txt_shfactor);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_descript);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.ForeColor = System.Drawing.Color.Crimson;
            this.groupBox1.Location = new System.Drawing.Point(6, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(1014, 215);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات فاکتور";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // txt_perc
            // 
            this.txt_perc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_perc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_perc.DiscreteNumeric = true;
            this.txt_perc.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.txt_perc.ForeColor = System.Drawing.Color.ForestGreen;
            this.txt_perc.Location = new System.Drawing.Point(209, 26);
            this.txt_perc.MyText = "0";
            this.txt_perc.Name = "txt_perc";
            this.txt_perc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_perc.Size = new System.Drawing.Size(99, 27);
            this.txt_perc.TabIndex = 117;
            this.txt_perc.Text = "0";
            this.txt_perc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_perc.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(325, 30);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 36;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(241, 67);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 35;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // txt_radif
            // 
            this.txt_radif.BackColor = System.Drawing.Color.White;
            this.txt_radif.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_radif.Location = new System.Drawing.Point(7, 58);
            this.txt_radif.Name = "txt_radif";
            this.txt_radif.Size = new System.Drawing.Size(122, 27);
            this.txt_radif.TabIndex = 34;
            this.txt_radif.Visible = false;
            // 
            // txt_code_seller
            // 
            this.txt_code_seller.BackColor = System.Drawing.Color.Khaki;
            this.txt_code_seller.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_code_seller.Location = new System.Drawing.Point(7, 25);
            this.txt_code_seller.Name = "txt_code_seller";
            this.txt_code_seller.Size = new System.Drawing.Size(110, 27);
            this.txt_code_seller.TabIndex = 33;
            this.txt_code_seller.Visible = false;
            // 
            // btn_find_user
            // 
            this.btn_find_user.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_find_user.ForeColor = System.Drawing.Color.White;
            this.btn_find_user.Image = global::ValnoFen.Properties.Resources.searchs;
            this.btn_find_user.Location = new System.Drawing.Point(571, 19);
            this.btn_find_user.Name = "btn_find_user";
            this.btn_find_user.Size = new System.Drawing.Size(32, 32);
            this.btn_find_user.TabIndex = 32;
            this.btn_find_user.UseVisualStyleBackColor = true;
            this.btn_find_user.Click += new System.EventHandler(this.btn_find_user_Click);
            // 
            // txt_seller
            // 
            this.txt_seller.BackColor = System.Drawing.Color.Pink;
            this.txt_seller.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_seller.Location = new System.Drawing.Point(611, 22);
            this.txt_seller.Name = "txt_seller";
            this.txt_seller.Size = new System.Drawing.Size(267, 27);
            this.txt_seller.TabIndex = 30;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(883, 24);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(123, 20);
            this.label4.TabIndex = 31;
            this.label4.Text = "مشتری را انتخاب کنید :";
            // 
            // btn_find1
            // 
            this.btn_find1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_find1.ForeColor = System.Drawing.Color.White;
            this.btn_find1.Image = global::ValnoFen.Properties.Resources.Filter_Sanad;
            this.btn_find1.Location = new System.Drawing.Point(758, 60);
            this.btn_find1.Name = "btn_find1";
            this.btn_find1.Size = new System.Drawing.Size(34, 36);
            this.btn_find1.TabIndex = 29;
            this.btn_find1.UseVisualStyleBackColor = true;
            this.btn_find1.Click += new System.EventHandler(this.btn_find1_Click);
            // 
            // lbl_count
            // 
            this.lbl_count.AutoSize = true;
            this.lbl_count.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_count.ForeColor = System.Drawing.Color.ForestGreen;
            this.lbl_count.Location = new System.Drawing.Point(846, 176);
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_count.Size = new System.Drawing.Size(19, 24);
            this.lbl_count.TabIndex = 15;
            this.lbl_count.Text = "0";
            // 
            // btn_new
            // 
            this.btn_new.ForeColor = System.Drawing.Color.Black;
            this.btn_new.Image = global::ValnoFen.Properties.Resources.New;
            this.btn_new.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_new.Location = new System.Drawing.Point(431, 164);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(106, 43);
            this.btn_new.TabIndex = 14;
            this.btn_new.Text = "فاکتور جدید";
            this.btn_new.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_new.UseVisualStyleBackColor = true;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_save
            // 
            this.btn_save.Enabled = false;
            this.btn_save.ForeColor = System.Drawing.Color.Black;
            this.btn_save.Image = global::ValnoFen.Properties.Resources.Save;
            this.btn_save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save.Location = new System.Drawing.Point(325, 164);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(106, 43);
            this.btn_save.TabIndex = 3;
            this.btn_save.Text = "ثبت فاکتور";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.ForeColor = System.Drawing.Color.Black;
            this.btn_edit.Image = global::ValnoFen.Properties.Resources.Edit;
            this.btn_edit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_edit.Location = new System.Drawing.Point(219, 164);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(106, 43);
            this.btn_edit.TabIndex = 12;
            this.btn_edit.Text = "ویرایش فاکتور";
            this.btn_edit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_edit.UseVisualStyleBackColor = true;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Crimson;
            this.label2.Location = new System.Drawing.Point(867, 181);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(140, 20);
            this.label2.TabIndex = 14;
            this.label2.Text = "تعداد فاکتورهای ثبت شده :";
            // 
            // btn_delete
            // 
            this.btn_delete.ForeColor = System.Drawing.Color.Black;
            this.btn_delete.Image = global::ValnoFen.Properties.Resources.Delete;
            this.btn_delete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_delete.Location = new System.Drawing.Point(113, 164);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(106, 43);
            this.btn_delete.TabIndex = 11;
            this.btn_delete.Text = "حذف فاکتور";
            this.btn_delete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_delete.UseVisualStyleBackColor = true;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_cancel.Image = global::ValnoFen.Properties.Resources.cancels;
            this.btn_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_cancel.Location = new System.Drawing.Point(7, 164);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(106, 43);
            this.btn_cancel.TabIndex = 10;
            this.btn_cancel.Text = "انصراف";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(931, 100);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(74, 20);
            this.label3.TabIndex = 9;
            this.label3.Text = "تاریخ فاکتور :";
            // 
            // txt_date_factor
            // 
            this.txt_date_factor.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.txt_date_factor.Location = new System.Drawing.Point(800, 99);
            this.txt_date_factor.Mask = "####/##/##";
            this.txt_date_factor.Name = "txt_date_factor";
            this.txt_date_factor.Size = new System.Drawing.Size(122, 27);
            this.txt_date_factor.TabIndex = 2;
            this.txt_date_factor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_shfactor
            // 
            this.txt_shfactor.BackColor = System.Drawing.Color.White;
            this.txt_shfactor.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_shfactor.Location = new System.Drawing.Point(800, 67);
            this.txt_shfactor.Name = "txt_shfactor";
            this.txt_shfactor.Size = new System.Drawing.Size(122, 27);
            this.txt_shfactor.TabIndex = 0;
            this.txt_shfactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_shfactor_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(926, 69);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 5;
            this.label5.Text = "شماره فاکتور :";
            // 
            // txt_descript
            // 
            this.txt_descript.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_descript.Location = new System.Drawing.Point(7, 131);
            this.txt_descript.Name = "txt_descript";
            this.txt_descript.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_descript.Size = new System.Drawing.Size(915, 27);
            this.txt_descript.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(933, 134);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(72, 20);
            this.label6.TabIndex = 7;
            this.label6.Text = "شرح فاکتور :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.ForeColor = System.Drawing.Color.SteelBlue;
            this.label7.Location = new System.Drawing.Point(751, 565);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(128, 20);
            this.label7.TabIndex = 89;
            this.label7.Text = "جمع مبلغ فاکتور - ریال :";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.MediumAquamarine;
            this.panel2.Location = new System.Drawing.Point(560, 593);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(320, 2);
            this.panel2.TabIndex = 88;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.SteelBlue;
            this.label1.Location = new System.Drawing.Point(980, 239);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(35, 20);
            this.label1.TabIndex = 93;
            this.label1.Text = "ردیف";
            // 
            // btn_print
            // 
            this.btn_print.ForeColor = System.Drawing.Color.Black;
            this.btn_print.Image = global::ValnoFen.Properties.Resources.ChapSanad;
            this.btn_print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_print.Location = new System.Drawing.Point(903, 552);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(118, 50);
            this.btn_print.TabIndex = 87;
            this.btn_print.Text = "چاپ فاکتور";
            this.btn_print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_print.UseVisualStyleBackColor = true;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_taid
            // 
            this.btn_taid.ForeColor = System.Drawing.Color.Black;
            this.btn_taid.Image = global::ValnoFen.Properties.Resources.tick_small;
            this.btn_taid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_taid.Location = new System.Drawing.Point(146, 555);
            this.btn_taid.Name = "btn_taid";
            this.btn_taid.Size = new System.Drawing.Size(176, 50);
            this.btn_taid.TabIndex = 86;
            this.btn_taid.Text = "ثبت و تایید نهایی فاکتور";
            this.btn_taid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_taid.UseVisualStyleBackColor = true;
            this.btn_taid.Visible = false;
            this.btn_taid.Click += new System.EventHandler(this.btn_taid_Click);
            // 
            // txt_id
            // 
            this.txt_id.BackColor = System.Drawing.Color.White;
            this.txt_id.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_id.Location = new System.Drawing.Point(975, 261);
            this.txt_id.Name = "txt_id";
            this.txt_id.Size = new System.Drawing.Size(44, 27);
            this.txt_id.TabIndex = 3;
            this.txt_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_id_KeyDown);
            // 
            // txt_code_cala
            // 
            this.txt_code_cala.BackColor = System.Drawing.Color.Khaki;
            this.txt_code_cala.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_code_cala.Location = new System.Drawing.Point(889, 261);
            this.txt_code_cala.Name = "txt_code_cala";
            this.txt_code_cala.Size = new System.Drawing.Size(84, 27);
            this.txt_code_cala.TabIndex = 4;
            this.txt_code_cala.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_code_cala.Click += new System.EventHandler(this.txt_code_cala_Click);
            this.txt_code_cala.Enter += new System.EventHandler(this.txt_code_cala_Enter);
            this.txt_code_cala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_code_cala_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.ForeColor = System.Drawing.Color.SteelBlue;
            this.label8.Location = new System.Drawing.Point(910, 239);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(39, 20);
            this.label8.TabIndex = 95;
            this.label8.Text = "کد کالا";
            // 
            // txt_name_cala
            // 
            this.txt_name_cala.BackColor = System.Drawing.Color.White;
            this.txt_name_cala.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_name_cala.Location = new System.Drawing.Point(730, 261);
            this.txt_name_cala.Name = "txt_name_cala";
            this.txt_name_cala.Size = new System.Drawing.Size(157, 27);
            this.txt_name_cala.TabIndex = 5;
            this.txt_name_cala.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_name_cala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_name_cala_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.ForeColor = System.Drawing.Color.SteelBlue;
            this.label9.Location = new System.Drawing.Point(790, 239);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(41, 20);
            this.label9.TabIndex = 97;
            this.label9.Text = "نام کالا";
            // 
            // txt_des_cala
            // 
            this.txt_des_cala.BackColor = System.Drawing.Color.White;
            this.txt_des_cala.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_des_cala.Location = new System.Drawing.Point(516, 261);
            this.txt_des_cala.Name = "txt_des_cala";
            this.txt_des_cala.Size = new System.Drawing.Size(213, 27);
            this.txt_des_cala.TabIndex = 6;
            this.txt_des_cala.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_des_cala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_des_cala_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.ForeColor = System.Drawing.Color.SteelBlue;
            this.label10.Location = new System.Drawing.Point(600, 239);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(49, 20);
            this.label10.TabIndex = 99;
            this.label10.Text = "شرح کالا";
            // 
            // txt_count
            // 
            this.txt_count.BackColor = System.Drawing.Color.White;
            this.txt_count.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_count.ForeColor = System.Drawing.Color.Magenta;
            this.txt_count.Location = new System.Drawing.Point(466, 261);
            this.txt_count.Name = "txt_count";
            this.txt_count.Size = new System.Drawing.Size(49, 27);
            this.txt_count.TabIndex = 7;
            this.txt_count.Text = "0";
            this.txt_count.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_count.TextChanged += new System.EventHandler(this.txt_count_TextChanged);
            this.txt_count.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_count_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.ForeColor = System.Drawing.Color.SteelBlue;
            this.label11.Location = new System.Drawing.Point(463, 239);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(53, 20);
            this.label11.TabIndex = 101;
            this.label11.Text = "تعداد کالا";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.ForeColor = System.Drawing.Color.SteelBlue;
            this.label12.Location = new System.Drawing.Point(391, 239);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(47, 20);
            this.label12.TabIndex = 104;
            this.label12.Text = "مبلغ کالا";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label13.ForeColor = System.Drawing.Color.SteelBlue;
            this.label13.Location = new System.Drawing.Point(290, 239);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(46, 20);
            this.label13.TabIndex = 106;
            this.label13.Text = "مبلغ کل";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label14.ForeColor = System.Drawing.Color.SteelBlue;
            this.label14.Location = new System.Drawing.Point(220, 239);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label14.Size = new System.Drawing.Size(40, 20);
            this.label14.TabIndex = 108;
            this.label14.Text = "تخفیف";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label15.ForeColor = System.Drawing.Color.SteelBlue;
            this.label15.Location = new System.Drawing.Point(149, 239);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(38, 20);
            this.label15.TabIndex = 110;
            this.label15.Text = "مالیات";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label16.ForeColor = System.Drawing.Color.SteelBlue;
            this.label16.Location = new System.Drawing.Point(33, 239);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label16.Size = new System.Drawing.Size(56, 20);
            this.label16.TabIndex = 112;
            this.label16.Text = "مبلغ نهایی";
            // 
            // btn_add
            // 
            this.btn_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_add.ForeColor = System.Drawing.Color.White;
            this.btn_add.Image = global::ValnoFen.Properties.Resources.sadd;
            this.btn_add.Location = new System.Drawing.Point(5, 562);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(32, 32);
            this.btn_add.TabIndex = 13;
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_update
            // 
            this.btn_update.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_update.ForeColor = System.Drawing.Color.White;
            this.btn_update.Image = global::ValnoFen.Properties.Resources.sedit;
            this.btn_update.Location = new System.Drawing.Point(40, 562);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(32, 32);
            this.btn_update.TabIndex = 14;
            this.btn_update.UseVisualStyleBackColor = true;
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btn_remove
            // 
            this.btn_remove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_remove.ForeColor = System.Drawing.Color.White;
            this.btn_remove.Image = global::ValnoFen.Properties.Resources.sdelete;
            this.btn_remove.Location = new System.Drawing.Point(77, 562);
            this.btn_remove.Name = "btn_remove";
            this.btn_remove.Size = new System.Drawing.Size(32, 32);
            this.btn_remove.TabIndex = 116;
            this.btn_remove.UseVisualStyleBackColor = true;
            this.btn_remove.Click += new System.EventHandler(this.btn_remove_Click);
            // 
            // txt_percent
            // 
            this.txt_percent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_percent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_percent.DiscreteNumeric = true;
            this.txt_percent.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.txt_percent.ForeColor = System.Drawing.Color.ForestGreen;
            this.txt_percent.Location = new System.Drawing.Point(215, 261);
            this.txt_percent.MyText = "0";
            this.txt_percent.Name = "txt_percent";
            this.txt_percent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_percent.Size = new System.Drawing.Size(49, 27);
            this.txt_percent.TabIndex = 10;
            this.txt_percent.Text = "0";
            this.txt_percent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_percent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_percent_KeyDown);
            // 
            // txt_price_result
            // 
            this.txt_price_result.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_price_result.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_price_result.DiscreteNumeric = true;
            this.txt_price_result.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.txt_price_result.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txt_price_result.Location = new System.Drawing.Point(5, 261);
            this.txt_price_result.MyText = "0";
            this.txt_price_result.Name = "txt_price_result";
            this.txt_price_result.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_price_result.Size = new System.Drawing.Size(114, 27);
            this.txt_price_result.TabIndex = 12;
            this.txt_price_result.Text = "0";
            this.txt_price_result.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_price_result.Enter += new System.EventHandler(this.txt_price_result_Enter);
            this.txt_price_result.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_price_result_KeyDown);
            // 
            // txt_malyat
            // 
            this.txt_malyat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_malyat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_malyat.DiscreteNumeric = true;
            this.txt_malyat.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.txt_malyat.ForeColor = System.Drawing.Color.Crimson;
            this.txt_malyat.Location = new System.Drawing.Point(120, 261);
            this.txt_malyat.MyText = "0";
            this.txt_malyat.Name = "txt_malyat";
            this.txt_malyat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_malyat.Size = new System.Drawing.Size(94, 27);
            this.txt_malyat.TabIndex = 11;
            this.txt_malyat.Text = "0";
            this.txt_malyat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_malyat.Enter += new System.EventHandler(this.txt_malyat_Enter);
            this.txt_malyat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_malyat_KeyDown);
            // 
            // txt_price_col
            // 
            this.txt_price_col.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_price_col.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_price_col.DiscreteNumeric = true;
            this.txt_price_col.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.txt_price_col.ForeColor = System.Drawing.Color.ForestGreen;
            this.txt_price_col.Location = new System.Drawing.Point(265, 261);
            this.txt_price_col.MyText = "0";
            this.txt_price_col.Name = "txt_price_col";
            this.txt_price_col.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_price_col.Size = new System.Drawing.Size(99, 27);
            this.txt_price_col.TabIndex = 9;
            this.txt_price_col.Text = "0";
            this.txt_price_col.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_price_col.TextChanged += new System.EventHandler(this.txt_price_col_TextChanged);
            this.txt_price_col.Enter += new System.EventHandler(this.txt_price_col_Enter);
            this.txt_price_col.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_price_col_KeyDown);
            // 
            // txt_price
            // 
            this.txt_price.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_price.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_price.DiscreteNumeric = true;
            this.txt_price.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.txt_price.ForeColor = System.Drawing.Color.ForestGreen;
            this.txt_price.Location = new System.Drawing.Point(365, 261);
            this.txt_price.MyText = "0";
            this.txt_price.Name = "txt_price";
            this.txt_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_price.Size = new System.Drawing.Size(99, 27);
            this.txt_price.TabIndex = 8;
            this.txt_price.Text = "0";
            this.txt_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_price.TextChanged += new System.EventHandler(this.txt_price_TextChanged);
            this.txt_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_price_KeyDown);
            // 
            // txt_sprice
            // 
            this.txt_sprice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_sprice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_sprice.DiscreteNumeric = true;
            this.txt_sprice.Font = new System.Drawing.Font("B Yekan", 14F, System.Drawing.FontStyle.Bold);
            this.txt_sprice.ForeColor = System.Drawing.Color.SeaGreen;
            this.txt_sprice.Location = new System.Drawing.Point(561, 559);
            this.txt_sprice.MyText = "0";
            this.txt_sprice.Name = "txt_sprice";
            this.txt_sprice.ReadOnly = true;
            this.txt_sprice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_sprice.Size = new System.Drawing.Size(127, 29);
            this.txt_sprice.TabIndex = 91;
            this.txt_sprice.Text = "0";
            this.txt_sprice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FactorForosh_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1024, 605);
            this.Controls.Add(this.btn_remove);
            this.Controls.Add(this.btn_update);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.txt_percent);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txt_price_result);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txt_malyat);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txt_price_col);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt_price);
            this.Controls.Add(this.txt_count);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_des_cala);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_name_cala);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_code_cala);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_id);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_sprice);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_taid);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GridView_Factor);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FactorForosh_Frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت و صدور فاکتور فروش";
            this.Load += new System.EventHandler(this.FactorForosh_Frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Factor)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView GridView_Factor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_find1;
        private System.Windows.Forms.Label lbl_count;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox txt_date_factor;
        private System.Windows.Forms.TextBox txt_shfactor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_descript;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Button btn_taid;
        private System.Windows.Forms.TextBox txt_seller;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn_find_user;
        public TextBoxNumeric.MyTextBox txt_sprice;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_code_seller;
        private System.Windows.Forms.TextBox txt_radif;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox txt_id;
        private System.Windows.Forms.TextBox txt_code_cala;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_name_cala;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_des_cala;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_count;
        private System.Windows.Forms.Label label11;
        public TextBoxNumeric.MyTextBox txt_price;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        public TextBoxNumeric.MyTextBox txt_price_col;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        public TextBoxNumeric.MyTextBox txt_malyat;
        private System.Windows.Forms.Label label16;
        public TextBoxNumeric.MyTextBox txt_price_result;
        public TextBoxNumeric.MyTextBox txt_percent;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_update;
        private System.Windows.Forms.Button btn_remove;
        public TextBoxNumeric.MyTextBox txt_perc;
    }
}
