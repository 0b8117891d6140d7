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
            // As on Windows, an exception left unhandled in a form's event handler is shown and the
            // program goes on; under Mono it would otherwise end the program.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Run(new Login_Frm());
        }
    }
}
