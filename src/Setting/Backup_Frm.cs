/*
 * Saves a full dump of the database to a .sql file the user chooses. The browse button suggests a
 * timestamped file name and puts the chosen path into the text box. The backup button exports to
 * whatever path the box holds, then reports that path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MySqlConnector;

namespace ValnoFen.Setting
{
    public class Backup_Frm : Form
    {
        private Label label1;
        private TextBox txt_path;
        private Button btn_browse;
        private Button btn_backup;
        private System.ComponentModel.IContainer components = null;
        public Backup_Frm()
        {
            InitializeComponent();
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "SQL|*.sql";
                // The stamp has minute resolution, so a file suggested at 14:05 has a name ending
                // in _1405.sql.
                sfd.FileName = "valnofen_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".sql";
                if (sfd.ShowDialog() == DialogResult.OK)
                    txt_path.Text = sfd.FileName;
            }
        }

        /// <summary>
        /// Writes the whole database (every table's structure and rows, and the views) to the
        /// file named in txt_path, over its own connection.
        /// </summary>
        private void btn_backup_Click(object sender, EventArgs e)
        {
            using (MySqlConnection con = new MySqlConnection(Class.DataBase.ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand())
            using (MySqlBackup mb = new MySqlBackup(cmd))
            {
                // MySqlBackup runs its statements through cmd, so the command needs the open
                // connection before ExportToFile. The using blocks dispose all three objects even
                // if the export throws.
                cmd.Connection = con;
                con.Open();
                mb.ExportToFile(txt_path.Text);
            }
            // This message is shown only when the export returns without throwing.
            MessageBox.Show("کاربر محترم نسخه پشتیبان در مسیر زیر ذخیره شد\n" + txt_path.Text, "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
            this.txt_path = new TextBox();
            this.btn_browse = new Button();
            this.btn_backup = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(370, 18);
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Text = "مسیر فایل :";
            // 
            // txt_path
            // 
            this.txt_path.Location = new Point(50, 15);
            this.txt_path.Name = "txt_path";
            this.txt_path.Size = new Size(315, 21);
            this.txt_path.TabIndex = 0;
            // 
            // btn_browse
            // 
            this.btn_browse.Location = new Point(12, 13);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Size = new Size(32, 25);
            this.btn_browse.TabIndex = 1;
            this.btn_browse.Text = "...";
            this.btn_browse.Click += new EventHandler(this.btn_browse_Click);
            // 
            // btn_backup
            // 
            this.btn_backup.Image = Properties.Resources.Save;
            this.btn_backup.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_backup.Location = new Point(12, 50);
            this.btn_backup.Name = "btn_backup";
            this.btn_backup.Size = new Size(150, 40);
            this.btn_backup.TabIndex = 2;
            this.btn_backup.Text = "تهیه نسخه پشتیبان";
            this.btn_backup.TextAlign = ContentAlignment.MiddleRight;
            this.btn_backup.UseVisualStyleBackColor = true;
            this.btn_backup.Click += new EventHandler(this.btn_backup_Click);
            // 
            // Backup_Frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(440, 100);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_path);
            this.Controls.Add(this.btn_browse);
            this.Controls.Add(this.btn_backup);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Backup_Frm";
            this.Text = "تهیه نسخه پشتیبان";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
