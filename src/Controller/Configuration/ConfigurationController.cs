/*
 * Reads and writes the application's appSettings entries through static properties, so callers use
 * configuration without an instance. Each getter reads ConfigurationManager.AppSettings directly.
 * Each setter goes through AddOrUpdateAppSettings, which writes the executable's config file,
 * saves it and refreshes the cached section so the next getter sees the new value.
 * SetAppSettingsDefaultValue adds any missing keys with defaults, so later reads find every key
 * present. The password is stored encrypted and decrypted on read, and failures while writing are
 * shown in a message box instead of being thrown.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using BrareVia.UI.DesktopX.Framework.Security;

namespace BrareVia.UI.DesktopX.Controller.Configuration
{
    /// <summary>
    /// Inherits ConfigurationElement, yet every member here is static and works on appSettings
    /// through ConfigurationManager.
    /// </summary>
    public class ConfigurationController : System.Configuration.ConfigurationElement
    {
        #region "application configuration"
        /// <summary>
        /// Restituisce l'username per il login.
        /// </summary>
        public static string UserName
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["UserName"];
            }
            set
            {
                AddOrUpdateAppSettings("UserName", value);
            }
        }
        /// <summary>
        /// Restituusce la password per il login.
        /// </summary>
        public static string Password
        {
            get
            {
                // The stored value is what Cryptography.Encrypt produced in the setter, so reading
                // it back goes through Decrypt; text written into the file by hand is also passed
                // to Decrypt unchanged.
                return Cryptography.Decrypt(System.Configuration.ConfigurationManager.AppSettings["Password"]);
            }
            set
            {
                AddOrUpdateAppSettings("Password", Cryptography.Encrypt(value));
            }
        }
        /// <summary>
        /// Ricorda la password dell'utente.
        /// </summary>
        public static bool RememberPassword
        {
            get
            {
                // Only the exact text "1" counts as true; a missing key, "0", "true" or any other
                // text gives false.
                if (System.Configuration.ConfigurationManager.AppSettings["RememberPassword"] == "1")
                    return true;
                else
                    return false;
            }
            set
            {
                // Writes "1" or "0" so that the getter's comparison with "1" round-trips the flag.
                if(value ==true)
                    AddOrUpdateAppSettings("RememberPassword", "1");
                else
                    AddOrUpdateAppSettings("RememberPassword", "0");
            }
        }
        /// <summary>
        /// Restituisce l'URL di EasyLink
        /// </summary>
        public static string EasyLinkUrl
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["EasyLinkUrl"];
            }
            set
            {
                AddOrUpdateAppSettings("EasyLinkUrl", value);
            }
        }
        /// <summary>
        /// Restituisce l'URL di EasyLinkWebService
        /// </summary>
        public static string EasyLinkWSUrl
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["EasyLinkWSUrl"];
            }
            set
            {
                AddOrUpdateAppSettings("EasyLinkWSUrl", value);
            }
        }
        /// <summary>
        /// Restituisce il percorso di salvataggio dei file scaricati da EasyLink Web Service
        /// </summary>
        public static string SaveFileFolder
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["SaveFileFolder"];
            }
            set
            {
                AddOrUpdateAppSettings("SaveFileFolder", value);
            }
        }
        /// <summary>
        /// Restituisce il numero delle ultime richieste da visualizzare
        /// </summary>
        public static int LastRequestNumber
        {
            get
            {
                // Convert.ToInt32 gives 0 for a missing key (null) and throws FormatException for
                // non-numeric text; with the default "20" it returns 20.
                return Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["LastRequestNumber"]);
            }
            set
            {
                AddOrUpdateAppSettings("LastRequestNumber", value.ToString());
            }
        }
        #endregion
        /// <summary>
        /// Add or update Setting in ApplicationConfigurationFile
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        private static void AddOrUpdateAppSettings(string key, string value)
        {
            try
            {
                // ConfigurationUserLevel.None opens the config file that belongs to the executable
                // itself, not a per-user file.
                System.Configuration.Configuration configFile = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                KeyValueConfigurationCollection settings = configFile.AppSettings.Settings;
                // The indexer returns null for an absent key, which selects Add; otherwise the
                // existing entry's value is replaced, so a key never appears twice.
                if (settings[key] == null)
                {
                    configFile.AppSettings.Settings.Add(key, value);
                }
                else
                {
                    configFile.AppSettings.Settings[key].Value = value;
                }
                // ConfigurationSaveMode.Modified writes only the changed settings back to the
                // file.
                configFile.Save(ConfigurationSaveMode.Modified);
                // Without this refresh, ConfigurationManager.AppSettings keeps returning the
                // values cached at first read, so a getter called right after a setter would still
                // see the old value.
                System.Configuration.ConfigurationManager.RefreshSection("appSettings");
                
            }
            catch (Exception ex)
            {
                // Any failure, such as a read-only config file, is shown and swallowed, so the
                // property setter returns normally while the value on disk stays unchanged.
                MessageBox.Show("Attenzione! Errore imprevisto nel configuration controller, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Set Default Values for Applications settings
        /// </summary>
        public static void SetAppSettingsDefaultValue()
        {
            try
            {
                System.Configuration.Configuration configFile = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            
                KeyValueConfigurationCollection settings = configFile.AppSettings.Settings;
                // Records whether any key was added, so the file is written only when something
                // changed.
                bool configChange = false;
                // Each check adds a key only when it is absent; values already in the file,
                // including empty ones, are left as they are.
                if (settings["UserName"] == null)
                {
                    configFile.AppSettings.Settings.Add("UserName", string.Empty);
                    configChange = true;
                }
                if (settings["Password"] == null)
                {
                    configFile.AppSettings.Settings.Add("Password", string.Empty);
                    configChange = true;
                }
                if (settings["RememberPassword"] == null)
                {
                    configFile.AppSettings.Settings.Add("RememberPassword", "0");
                    configChange = true;
                }
                if (settings["SaveFileFolder"] == null)
                {
                    configFile.AppSettings.Settings.Add("SaveFileFolder", string.Empty);
                    configChange = true;
                }
                if (settings["EasyLinkUrl"] == null)
                {
                    configFile.AppSettings.Settings.Add("EasyLinkUrl", "https://portal.example/Easylink.aspx");
                    configChange = true;
                }
                if (settings["EasyLinkWSUrl"] == null)
                {
                    configFile.AppSettings.Settings.Add("EasyLinkWSUrl", "https://portal.example/EasyLinkWebService/EasyLinkService.svc");
                    configChange = true;
                }
                if (settings["LastRequestNumber"] == null)
                {
                    configFile.AppSettings.Settings.Add("LastRequestNumber", "20");
                    configChange = true;
                }
             
                // When every key is already present nothing is saved and the file is not touched.
                if(configChange)
                {
                    configFile.Save(ConfigurationSaveMode.Modified);
                    System.Configuration.ConfigurationManager.RefreshSection("appSettings");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Attenzione! Errore imprevisto nel configuration controller, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
