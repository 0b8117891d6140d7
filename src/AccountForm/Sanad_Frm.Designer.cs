namespace ValnoFen.AccountForm
{
    partial class Sanad_Frm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_shsanad = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_descript = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.GridView_Sanad = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_count = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_find1 = new System.Windows.Forms.Button();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_edit = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_date_sanad = new System.Windows.Forms.MaskedTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_error = new System.Windows.Forms.Label();
            this.txt_radif = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_print_sanad = new System.Windows.Forms.Button();
            this.btn_taid = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.lbl_hesab = new System.Windows.Forms.Label();
            this.txt_sprice = new TextBoxNumeric.MyTextBox();
            this.txt_bprice = new TextBoxNumeric.MyTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Sanad)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_shsanad
            // 
            this.txt_shsanad.BackColor = System.Drawing.Color.White;
            this.txt_shsanad.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_shsanad.Location = new System.Drawing.Point(772, 29);
            this.txt_shsanad.Name = "txt_shsanad";
            this.txt_shsanad.Size = new System.Drawing.Size(122, 27);
            this.txt_shsanad.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txt_shsanad, "بعد از وارد کردن شماره سند اینتر را بزنید");
            this.txt_shsanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_shsanad_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(899, 31);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(68, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "شماره سند :";
            // 
            // txt_descript
            // 
            this.txt_descript.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_descript.Location = new System.Drawing.Point(10, 99);
            this.txt_descript.Name = "txt_descript";
            this.txt_descript.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_descript.Size = new System.Drawing.Size(884, 27);
            this.txt_descript.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(906, 102);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(61, 20);
            this.label2.TabIndex = 7;
            this.label2.Text = "شرح سند :";
            // 
            // GridView_Sanad
            // 
            this.GridView_Sanad.AllowUserToDeleteRows = false;
            this.GridView_Sanad.AllowUserToResizeColumns = false;
            this.GridView_Sanad.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.GridView_Sanad.ColumnHeadersHeight = 42;
            this.GridView_Sanad.Location = new System.Drawing.Point(10, 258);
            this.GridView_Sanad.Name = "GridView_Sanad";
            this.GridView_Sanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridView_Sanad.RowTemplate.Height = 30;
            this.GridView_Sanad.Size = new System.Drawing.Size(978, 270);
            this.GridView_Sanad.TabIndex = 10;
            this.GridView_Sanad.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.GridView_Sanad_CellFormatting);
            this.GridView_Sanad.Click += new System.EventHandler(this.GridView_Sanad_Click);
            this.GridView_Sanad.DoubleClick += new System.EventHandler(this.GridView_Sanad_DoubleClick);
            this.GridView_Sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridView_Sanad_KeyDown);
            this.GridView_Sanad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GridView_Sanad_KeyUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.Crimson;
            this.label4.Location = new System.Drawing.Point(838, 160);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(129, 20);
            this.label4.TabIndex = 14;
            this.label4.Text = "تعداد سندهای ثبت شده :";
            // 
            // lbl_count
            // 
            this.lbl_count.AutoSize = true;
            this.lbl_count.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_count.ForeColor = System.Drawing.Color.ForestGreen;
            this.lbl_count.Location = new System.Drawing.Point(817, 155);
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_count.Size = new System.Drawing.Size(19, 24);
            this.lbl_count.TabIndex = 15;
            this.lbl_count.Text = "0";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_find1);
            this.groupBox1.Controls.Add(this.lbl_count);
            this.groupBox1.Controls.Add(this.btn_new);
            this.groupBox1.Controls.Add(this.btn_save);
            this.groupBox1.Controls.Add(this.btn_edit);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btn_delete);
            this.groupBox1.Controls.Add(this.btn_cancel);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_date_sanad);
            this.groupBox1.Controls.Add(this.txt_shsanad);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_descript);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.ForeColor = System.Drawing.Color.Crimson;
            this.groupBox1.Location = new System.Drawing.Point(10, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(978, 199);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات سند";
            // 
            // btn_find1
            // 
            this.btn_find1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_find1.ForeColor = System.Drawing.Color.White;
            this.btn_find1.Image = global::ValnoFen.Properties.Resources.Filter_Sanad;
            this.btn_find1.Location = new System.Drawing.Point(730, 22);
            this.btn_find1.Name = "btn_find1";
            this.btn_find1.Size = new System.Drawing.Size(34, 36);
            this.btn_find1.TabIndex = 29;
            this.toolTip1.SetToolTip(this.btn_find1, "لیست اسناد حسابداری");
            this.btn_find1.UseVisualStyleBackColor = true;
            this.btn_find1.Click += new System.EventHandler(this.btn_find1_Click);
            // 
            // btn_new
            // 
            this.btn_new.ForeColor = System.Drawing.Color.Black;
            this.btn_new.Image = global::ValnoFen.Properties.Resources.New;
            this.btn_new.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_new.Location = new System.Drawing.Point(434, 147);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(106, 43);
            this.btn_new.TabIndex = 14;
            this.btn_new.Text = "سند جدید";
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
            this.btn_save.Location = new System.Drawing.Point(328, 147);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(106, 43);
            this.btn_save.TabIndex = 3;
            this.btn_save.Text = "ثبت سند";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.ForeColor = System.Drawing.Color.Black;
            this.btn_edit.Image = global::ValnoFen.Properties.Resources.Edit;
            this.btn_edit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_edit.Location = new System.Drawing.Point(222, 147);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(106, 43);
            this.btn_edit.TabIndex = 12;
            this.btn_edit.Text = "ویرایش سند";
            this.btn_edit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_edit.UseVisualStyleBackColor = true;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.ForeColor = System.Drawing.Color.Black;
            this.btn_delete.Image = global::ValnoFen.Properties.Resources.Delete;
            this.btn_delete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_delete.Location = new System.Drawing.Point(116, 147);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(106, 43);
            this.btn_delete.TabIndex = 11;
            this.btn_delete.Text = "حذف سند";
            this.btn_delete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_delete.UseVisualStyleBackColor = true;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_cancel.Image = global::ValnoFen.Properties.Resources.cancels;
            this.btn_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_cancel.Location = new System.Drawing.Point(10, 147);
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
            this.label3.Location = new System.Drawing.Point(904, 65);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(63, 20);
            this.label3.TabIndex = 9;
            this.label3.Text = "تاریخ سند :";
            // 
            // txt_date_sanad
            // 
            this.txt_date_sanad.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.txt_date_sanad.Location = new System.Drawing.Point(772, 64);
            this.txt_date_sanad.Mask = "####/##/##";
            this.txt_date_sanad.Name = "txt_date_sanad";
            this.txt_date_sanad.Size = new System.Drawing.Size(122, 27);
            this.txt_date_sanad.TabIndex = 2;
            this.txt_date_sanad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Location = new System.Drawing.Point(808, 252);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(179, 2);
            this.panel1.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.Color.SteelBlue;
            this.label5.Location = new System.Drawing.Point(868, 229);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(115, 20);
            this.label5.TabIndex = 18;
            this.label5.Text = "لیست حساب های سند";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = System.Drawing.Color.SteelBlue;
            this.label6.Location = new System.Drawing.Point(276, 538);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(75, 20);
            this.label6.TabIndex = 21;
            this.label6.Text = "جمع به ریال :";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.MediumAquamarine;
            this.panel2.Location = new System.Drawing.Point(12, 564);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(340, 2);
            this.panel2.TabIndex = 20;
            // 
            // lbl_error
            // 
            this.lbl_error.AutoSize = true;
            this.lbl_error.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_error.ForeColor = System.Drawing.Color.Crimson;
            this.lbl_error.Location = new System.Drawing.Point(96, 572);
            this.lbl_error.Name = "lbl_error";
            this.lbl_error.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_error.Size = new System.Drawing.Size(0, 20);
            this.lbl_error.TabIndex = 84;
            // 
            // txt_radif
            // 
            this.txt_radif.BackColor = System.Drawing.Color.LightGreen;
            this.txt_radif.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_radif.Location = new System.Drawing.Point(10, 213);
            this.txt_radif.Name = "txt_radif";
            this.txt_radif.Size = new System.Drawing.Size(71, 27);
            this.txt_radif.TabIndex = 31;
            this.txt_radif.Visible = false;
            // 
            // btn_print_sanad
            // 
            this.btn_print_sanad.ForeColor = System.Drawing.Color.Black;
            this.btn_print_sanad.Image = global::ValnoFen.Properties.Resources.ChapSanad;
            this.btn_print_sanad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_print_sanad.Location = new System.Drawing.Point(693, 540);
            this.btn_print_sanad.Name = "btn_print_sanad";
            this.btn_print_sanad.Size = new System.Drawing.Size(118, 50);
            this.btn_print_sanad.TabIndex = 85;
            this.btn_print_sanad.Text = "چاپ سند";
            this.btn_print_sanad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_print_sanad.UseVisualStyleBackColor = true;
            this.btn_print_sanad.Click += new System.EventHandler(this.btn_print_sanad_Click);
            // 
            // btn_taid
            // 
            this.btn_taid.ForeColor = System.Drawing.Color.Black;
            this.btn_taid.Image = global::ValnoFen.Properties.Resources.tick_small;
            this.btn_taid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_taid.Location = new System.Drawing.Point(812, 540);
            this.btn_taid.Name = "btn_taid";
            this.btn_taid.Size = new System.Drawing.Size(176, 50);
            this.btn_taid.TabIndex = 19;
            this.btn_taid.Text = "ثبت و تایید نهایی اسناد";
            this.btn_taid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_taid.UseVisualStyleBackColor = true;
            this.btn_taid.Click += new System.EventHandler(this.btn_taid_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(444, 226);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 86;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lbl_hesab
            // 
            this.lbl_hesab.AutoSize = true;
            this.lbl_hesab.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_hesab.ForeColor = System.Drawing.Color.Crimson;
            this.lbl_hesab.Location = new System.Drawing.Point(10, 234);
            this.lbl_hesab.Name = "lbl_hesab";
            this.lbl_hesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_hesab.Size = new System.Drawing.Size(237, 20);
            this.lbl_hesab.TabIndex = 87;
            this.lbl_hesab.Text = ".........................................................";
            // 
            // txt_sprice
            // 
            this.txt_sprice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_sprice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_sprice.DiscreteNumeric = true;
            this.txt_sprice.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Bold);
            this.txt_sprice.ForeColor = System.Drawing.Color.ForestGreen;
            this.txt_sprice.Location = new System.Drawing.Point(13, 532);
            this.txt_sprice.MyText = "0";
            this.txt_sprice.Name = "txt_sprice";
            this.txt_sprice.ReadOnly = true;
            this.txt_sprice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_sprice.Size = new System.Drawing.Size(100, 25);
            this.txt_sprice.TabIndex = 83;
            this.txt_sprice.Text = "0";
            this.txt_sprice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_bprice
            // 
            this.txt_bprice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_bprice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_bprice.DiscreteNumeric = true;
            this.txt_bprice.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Bold);
            this.txt_bprice.ForeColor = System.Drawing.Color.Crimson;
            this.txt_bprice.Location = new System.Drawing.Point(119, 532);
            this.txt_bprice.MyText = "0";
            this.txt_bprice.Name = "txt_bprice";
            this.txt_bprice.ReadOnly = true;
            this.txt_bprice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_bprice.Size = new System.Drawing.Size(100, 25);
            this.txt_bprice.TabIndex = 82;
            this.txt_bprice.Text = "0";
            this.txt_bprice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Sanad_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(992, 597);
            this.Controls.Add(this.lbl_hesab);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btn_print_sanad);
            this.Controls.Add(this.txt_radif);
            this.Controls.Add(this.lbl_error);
            this.Controls.Add(this.txt_sprice);
            this.Controls.Add(this.txt_bprice);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btn_taid);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GridView_Sanad);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Sanad_Frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت سند حسابداری";
            this.Load += new System.EventHandler(this.Sanad_Frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Sanad)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_shsanad;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_descript;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView GridView_Sanad;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_count;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MaskedTextBox txt_date_sanad;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_find1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btn_taid;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        public TextBoxNumeric.MyTextBox txt_bprice;
        public TextBoxNumeric.MyTextBox txt_sprice;
        private System.Windows.Forms.Label lbl_error;
        private System.Windows.Forms.TextBox txt_radif;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btn_print_sanad;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lbl_hesab;
    }
}
