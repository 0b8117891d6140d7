using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySqlConnector;

namespace ValnoFen.Setting
{
    public class NewUser_Frm : Form
    {
        Class.DataBase dbs = new Class.DataBase();
        DataTable dt = new DataTable();
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txt_name;
        private TextBox txt_family;
        private TextBox txt_username;
        private TextBox txt_password;
        private CheckedListBox chk_permission;
        private Button btn_save;
        private System.ComponentModel.IContainer components = null;
        public NewUser_Frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One item per permission column of TblPermission (every column after ID and username),
        /// read from the table itself so the list follows the schema's order.
        /// </summary>
        private void NewUser_Frm_Load(object sender, EventArgs e)
        {
            dbs.connect();
            dt = dbs.select("Select * From TblPermission Where 1=0");
            dbs.disconnect();
            for (int i = 2; i < dt.Columns.Count; i++)
                chk_permission.Items.Add(dt.Columns[i].ColumnName);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            dbs.connect();
            dbs.docommand("Insert Into TblUsers (name, family, username, password) Values (@name, @family, @username, @password)",
                new MySqlParameter("@name", txt_name.Text), new MySqlParameter("@family", txt_family.Text),
                new MySqlParameter("@username", txt_username.Text), new MySqlParameter("@password", Class.Password.Hash(txt_password.Text)));

            string cols = "username", vals = "@username";
            List<MySqlParameter> prm = new List<MySqlParameter>();
            prm.Add(new MySqlParameter("@username", txt_username.Text));
            for (int i = 0; i < chk_permission.Items.Count; i++)
            {
                cols += ", `" + chk_permission.Items[i] + "`";
                vals += ", @p" + i;
                prm.Add(new MySqlParameter("@p" + i, chk_permission.GetItemChecked(i)));
            }
            dbs.docommand("Insert Into TblPermission (" + cols + ") Values (" + vals + ")", prm.ToArray());
            dbs.disconnect();
            MessageBox.Show("کاربر محترم کاربر جدید با موفقیت ثبت شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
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
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txt_name = new TextBox();
            this.txt_family = new TextBox();
            this.txt_username = new TextBox();
            this.txt_password = new TextBox();
            this.chk_permission = new CheckedListBox();
            this.btn_save = new Button();
            this.SuspendLayout();
            Label[] labels = { label1, label2, label3, label4 };
            TextBox[] boxes = { txt_name, txt_family, txt_username, txt_password };
            string[] names = { "txt_name", "txt_family", "txt_username", "txt_password" };
            string[] texts = { "نام :", "نام خانوادگی :", "نام کاربری :", "رمز عبور :" };
            for (int i = 0; i < 4; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new Point(300, 15 + i * 35);
                labels[i].RightToLeft = RightToLeft.Yes;
                labels[i].Text = texts[i];
                boxes[i].Location = new Point(12, 12 + i * 35);
                boxes[i].Name = names[i];
                boxes[i].RightToLeft = RightToLeft.Yes;
                boxes[i].Size = new Size(280, 21);
                boxes[i].TabIndex = i;
                this.Controls.Add(labels[i]);
                this.Controls.Add(boxes[i]);
            }
            this.txt_password.UseSystemPasswordChar = true;
            // 
            // chk_permission
            // 
            this.chk_permission.CheckOnClick = true;
            this.chk_permission.Location = new Point(12, 155);
            this.chk_permission.Name = "chk_permission";
            this.chk_permission.Size = new Size(370, 300);
            this.chk_permission.TabIndex = 4;
            // 
            // btn_save
            // 
            this.btn_save.Image = Properties.Resources.Save;
            this.btn_save.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_save.Location = new Point(12, 465);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(110, 40);
            this.btn_save.TabIndex = 5;
            this.btn_save.Text = "ثبت کاربر";
            this.btn_save.TextAlign = ContentAlignment.MiddleRight;
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            // 
            // NewUser_Frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(394, 515);
            this.Controls.Add(this.chk_permission);
            this.Controls.Add(this.btn_save);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "NewUser_Frm";
            this.Text = "ایجاد کاربر جدید";
            this.Load += new EventHandler(this.NewUser_Frm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
