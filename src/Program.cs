using System;
using System.Windows.Forms;

namespace ValnoFen
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Login_Frm());
        }
    }
}
