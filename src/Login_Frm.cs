/*
 * Shows a borderless login window that checks a username and password against TblUsers and, on a
 * match, stores the user's name and username in Class_Variable and opens MainFrm. The login click
 * connects, reads the rows for the username through a parameter, disconnects, then checks the
 * typed password against each row's stored hash in memory. Exit ends the whole application.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ValnoFen.Class;
using MySqlConnector;

namespace ValnoFen
{
    public class Login_Frm : Form
    {
        DataBase dbs = new DataBase();
        System.Data.DataTable dt = new System.Data.DataTable();
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Button btn_login;
        private Label label1;
        private Label label2;
        private TextBox txt_username;
        private TextBox txt_password;
        private PictureBox pictureBox3;
        private Button btn_exit;
        private System.ComponentModel.IContainer components = null;
        public Login_Frm()
        {
            InitializeComponent();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btn_login_Click(object sender, EventArgs e)
        {
            MainFrm m = new MainFrm();
            dbs.connect();
            // A username containing a single quote or an equals sign gets an error before any
            // query runs, and the connection opened above is closed here.
            if (txt_username.Text.Contains("'") == true || txt_username.Text.Contains("=") == true)
            {
                MessageBox.Show("کاربر محترم کاراکتر وارد شده غیرقابل قبول می باشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dbs.disconnect();
            }
            else
            {
                try
                {
                    dt = dbs.select("Select * From TblUsers Where username=@username", new MySqlParameter("@username", txt_username.Text));
                }
                finally
                {
                    // This runs even when select throws, so the connection is closed either way;
                    // the exception still propagates.
                    dbs.disconnect();
                }
                // Column 4 holds the password's salted hash (Class.Password).
                System.Data.DataRow user = dt.Rows.Cast<System.Data.DataRow>().FirstOrDefault(r => Class.Password.Verify(txt_password.Text, r[4].ToString()));
                // user is the first row whose hash verifies the typed password. It is null when no
                // row matches or the username found no rows. If a username appears twice, the
                // first row that verifies wins.
                if (user != null)
                {
                    // The display name joins columns 1 and 2 with one space, so A and B give "A
                    // B".
                    Class.Class_Variable.name = user[1] + " " + user[2];
                    Class.Class_Variable.username = txt_username.Text;
                    this.Hide();
                    m.Show();
                }
                else
                {
                    MessageBox.Show("کاربر محترم نام کاربری یا رمز عبور اشتباه می باشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void Login_Frm_Load(object sender, EventArgs e)
        {
            txt_username.Focus();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login_Frm));
            this.label1 = new Label();
            this.label2 = new Label();
            this.txt_username = new TextBox();
            this.txt_password = new TextBox();
            this.btn_exit = new Button();
            this.pictureBox3 = new PictureBox();
            this.btn_login = new Button();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(278, 104);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(65, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "نام کاربری :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(285, 145);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new Size(58, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "رمز عبور :";
            // 
            // txt_username
            // 
            this.txt_username.Location = new Point(27, 101);
            this.txt_username.Name = "txt_username";
            this.txt_username.Size = new Size(249, 27);
            this.txt_username.TabIndex = 0;
            // 
            // txt_password
            // 
            this.txt_password.Location = new Point(27, 142);
            this.txt_password.Name = "txt_password";
            this.txt_password.Size = new Size(249, 27);
            this.txt_password.TabIndex = 1;
            this.txt_password.UseSystemPasswordChar = true;
            // 
            // btn_exit
            // 
            this.btn_exit.Image = Properties.Resources.exit;
            this.btn_exit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_exit.Location = new Point(27, 209);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new Size(95, 50);
            this.btn_exit.TabIndex = 3;
            this.btn_exit.Text = "خروج";
            this.btn_exit.TextAlign = ContentAlignment.MiddleRight;
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = Properties.Resources.wpbasicauth;
            this.pictureBox3.Location = new Point(378, 98);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(160, 146);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 7;
            this.pictureBox3.TabStop = false;
            // 
            // btn_login
            // 
            this.btn_login.Image = Properties.Resources.login_btn;
            this.btn_login.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_login.Location = new Point(123, 209);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new Size(153, 50);
            this.btn_login.TabIndex = 2;
            this.btn_login.Text = "ورود به نرم افزار";
            this.btn_login.TextAlign = ContentAlignment.MiddleRight;
            this.btn_login.UseVisualStyleBackColor = true;
            this.btn_login.Click += new EventHandler(this.btn_login_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = DockStyle.Bottom;
            this.pictureBox2.Image = Properties.Resources.foteer;
            this.pictureBox2.Location = new Point(0, 321);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(548, 41);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Top;
            this.pictureBox1.Image = Properties.Resources.Login;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(548, 74);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // Login_Frm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.CadetBlue;
            this.ClientSize = new Size(548, 362);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.txt_username);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_login);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "Login_Frm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Login_Frm";
            this.Load += new EventHandler(this.Login_Frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
