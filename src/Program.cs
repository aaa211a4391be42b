using System;
using System.Windows.Forms;
using BrareVia.UI.DesktopX.Controller.Configuration;

namespace BrareVia.UI.DesktopX
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso: login, quindi la finestra principale per l'utente autenticato.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Scrive nel file di configurazione i valori di default mancanti
            ConfigurationController.SetAppSettingsDefaultValue();

            // User is set only when the login succeeded; closing the login window ends the program.
            FrmLogin frmLogin = new FrmLogin();
            frmLogin.ShowDialog();
            if (frmLogin.User != null)
                Application.Run(new FrmMain(frmLogin.User));
        }
    }
}
