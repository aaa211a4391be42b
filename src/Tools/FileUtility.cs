using System;
using System.Windows.Forms;
using System.IO;
using BrareVia.UI.DesktopX.Controller.Configuration;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace BrareVia.UI.DesktopX.Tools
{
    /// <summary>
    /// File helpers that report problems with message boxes instead of throwing to the caller.
    /// </summary>
    public static class FileUtility
    {
        /// <summary>
        /// Salva il file in una directory.
        /// </summary>
        /// <param name="fileName">Nome da dare al file.</param>
        /// <param name="typeFile">Tipo del file.</param>
        public static void SaveFile(string fileName, TypeFile typeFile, byte[] file)
        {
            //13.09.2012 controlliamo quale sia il path di salvataggio e nel caso ci sia un
            //eception mostriamo il messageBox relativo.
            string folder = GetSaveFolder();

            //Effettuiamo una copia del file in locale se abbiamo i permessi in lettura e scrittura
            //sulla finestra.
            try
            {
                // Writes to fileName as given; folder only feeds the error messages. A missing
                // directory gives DirectoryNotFoundException, a locked file gives IOException.
                File.WriteAllBytes(fileName, file);
            }
            catch (DirectoryNotFoundException)
            {
                //Path non trovato.
                // DirectoryNotFoundException must be caught before IOException because it derives
                // from it.
                MessageBox.Show("Attenzione! Impossibile trovare il percorso '" + folder + "'. \r\n \r\nSi prega di modificare la directory di salvataggio dal menù opzioni.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (IOException)
            {
                //File già aperto
                MessageBox.Show("Attenzione! Impossibile aprire il file perchè già in uso. \r\n \r\nSi prega di chiudere il file.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (UnauthorizedAccessException)
            {
                //Accesso negato
                MessageBox.Show("Attenzione! Accesso al percorso '" + folder + "' negato. \r\n \r\nSi prega di modificare la directory di salvataggio dal menù opzioni.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// Apri il file all'interno di una directory.
        /// </summary>
        /// <param name="fileName">Nome da dare al file.</param>
        /// <param name="typeFile">Tipo del file.</param>
        public static void OpenFile(string fileName, TypeFile typeFile)
        {
            string folder = GetSaveFolder();

            //Provo ad aprire il file, se è stato precedentemente scaricato
            try
            {
                // Opens the file with its associated program. A missing file usually raises
                // Win32Exception, which falls to the general handler.
                Process.Start(fileName);
            }
            catch (DirectoryNotFoundException)
            {
                //Path non trovato.
                MessageBox.Show("Attenzione! Impossibile trovare il percorso '" + folder + "'. \r\n \r\nSi prega di modificare la directory di salvataggio dal menù opzioni.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (IOException)
            {
                //File già aperto
                // This branch returns by falling through, which has the same effect as the
                // explicit returns.
                MessageBox.Show("Attenzione! Impossibile aprire il file perchè già in uso. \r\n \r\nSi prega di chiudere il file.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (UnauthorizedAccessException)
            {
                //Accesso negato
                MessageBox.Show("Attenzione! Accesso al percorso '" + folder + "' negato. \r\n \r\nSi prega di modificare la directory di salvataggio dal menù opzioni.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// Restituusce il nome corretto del file con path, in funzione del tipo
        /// </summary>
        /// <param name="fileName">Nome da dare al file.</param>
        /// <param name="typeFile">Tipo del file.</param>
        /// <returns>Stringa nome file con path</returns>
        public static string GetFileName(string vat, string taxCode, long? requestCode, string productCGCode, string productCGDays, TypeFile typeFile)
        {
            // Uses VAT, or the tax code when VAT is empty. For example, VAT 123, request 45, code
            // AB, days 30 and PDF give "<folder>\123_45_AB_30.PDF".
            return
                GetSaveFolder()
                + "\\"
                + (string.IsNullOrEmpty(vat) ? taxCode : vat)
                + (requestCode.HasValue ? "_" + requestCode : string.Empty)
                + "_"
                + productCGCode
                + (!string.IsNullOrEmpty(productCGDays) ? "_" + productCGDays : string.Empty)
                + "."
                + (typeFile == TypeFile.PDF ? "PDF" : "XML");
        }
        /// <summary>
        /// Restituisce il percorso dell'ultima cartella di salvataggio utilizzata.
        /// </summary>
        /// <returns></returns>
        public static string GetSaveFolder()
        {
            // An empty setting falls back to the user's temp folder.
            string folder = string.Empty;

            if (string.IsNullOrEmpty(ConfigurationController.SaveFileFolder))
                folder = Path.GetTempPath();
            else
                folder = ConfigurationController.SaveFileFolder;

            // Drops one trailing backslash so the caller can join with "\\". Throws if the folder
            // string is empty.
            if (folder.Substring(folder.Length - 1, 1) == "\\")
                folder = folder.Substring(0, folder.Length - 1);

            return folder;
        }

        /// <summary>
        /// Controlla i path dati dall'utente
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool IsValidPath(string path)
        {
            // Needs at least a drive root such as "C:\" or a UNC prefix plus one character. Throws
            // on null.
            if (path.Length < 3)
                return false;

            // UNC paths skip the drive check; anything else must start with a letter, a colon and
            // a backslash.
            if (!(path.Substring(0, 2) == @"\\"))
            {
                // not a UNC path
                Regex regex = new Regex("^[a-zA-Z]:\\\\$");
                if (!regex.IsMatch(path.Substring(0, 3)))
                    return false;
            }

            // Drops the first three characters, so for UNC paths the first name character is never
            // checked.
            string rest = path.Substring(3, path.Length - 3);

            string invalidChars = new string(System.IO.Path.GetInvalidPathChars());
            // Adds the colon, slash, wildcard and quote characters, which GetInvalidPathChars does
            // not include.
            invalidChars += @":/?*" + "\"";
            Regex containsABadCharacter = new Regex("[" + Regex.Escape(invalidChars) + "]");
            if (containsABadCharacter.IsMatch(rest))
            {
                return false;

            }
            return true;
        }
    }
}
