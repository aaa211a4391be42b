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
            // Scrive nel file di configurazione i valori di default mancanti. It runs first: under
            // Mono, Windows Forms reads the configuration as it starts, and the values read then stay.
            ConfigurationController.SetAppSettingsDefaultValue();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // User is set only when the login succeeded; closing the login window ends the program.
            FrmLogin frmLogin = new FrmLogin();
            frmLogin.ShowDialog();
            if (frmLogin.User != null)
                Application.Run(new FrmMain(frmLogin.User));
        }
    }
}
