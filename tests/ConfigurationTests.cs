/*
 * Tests the settings layer against the real exe configuration file: defaults for missing keys, the
 * encrypted password, the options dialog, and the file names and folder rules built from the
 * settings. Each test writes through ConfigurationController or straight into the file, then calls
 * ReloadSettings so that later reads see the file and not values cached earlier in the run. Every
 * test sets each value it checks, because all tests share this one file.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using BrareVia.UI.DesktopX.Controller.Configuration;
using BrareVia.UI.DesktopX.Tools;
using Xunit;
using static BrareVia.UI.DesktopX.Tests.ServiceFixture;

namespace BrareVia.UI.DesktopX.Tests
{
    public class ConfigurationTests
    {
        /// <summary>
        /// Opens the configuration anew from the file, so the check sees the stored text, such as
        /// the encrypted password, rather than what ConfigurationController returns.
        /// </summary>
        private static KeyValueConfigurationCollection SavedSettings()
        {
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
        }

        [Fact]
        public void Defaults_are_added_for_missing_keys_and_present_ones_are_kept()
        {
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Removing SaveFileFolder before adding it leaves one value for that key in the file;
            // the other two keys stay absent for the defaults to fill.
            config.AppSettings.Settings.Remove("LastRequestNumber");
            config.AppSettings.Settings.Remove("EasyLinkUrl");
            config.AppSettings.Settings.Remove("SaveFileFolder");
            config.AppSettings.Settings.Add("SaveFileFolder", @"\\tmp\reports");
            config.Save(ConfigurationSaveMode.Modified);

            ConfigurationController.SetAppSettingsDefaultValue();
            ReloadSettings();

            // A missing LastRequestNumber is stored as the text 20 and read back as the number 20,
            // and EasyLinkUrl gets its default, while the SaveFileFolder already present is kept.
            Assert.Equal("20", SavedSettings()["LastRequestNumber"].Value);
            Assert.Equal(20, ConfigurationController.LastRequestNumber);
            Assert.Equal("https://portal.example/Easylink.aspx", ConfigurationController.EasyLinkUrl);
            Assert.Equal(@"\\tmp\reports", ConfigurationController.SaveFileFolder);
        }

        [Fact]
        public void Password_is_stored_encrypted_and_RememberPassword_is_true_only_for_1()
        {
            ConfigurationController.Password = "rossi2026";
            ConfigurationController.RememberPassword = true;
            ReloadSettings();

            // The file holds something other than the plain password, yet the property gives the
            // plain text back, so the value is encrypted when written and decrypted when read.
            Assert.NotEqual("rossi2026", SavedSettings()["Password"].Value);
            Assert.Equal("rossi2026", ConfigurationController.Password);
            Assert.Equal("1", SavedSettings()["RememberPassword"].Value);
            Assert.True(ConfigurationController.RememberPassword);

            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Only the stored text 1 counts as true: a hand-written true reads as false, and
            // setting the property to false stores 0.
            config.AppSettings.Settings["RememberPassword"].Value = "true";
            config.Save(ConfigurationSaveMode.Modified);
            ReloadSettings();
            Assert.False(ConfigurationController.RememberPassword);

            ConfigurationController.RememberPassword = false;
            Assert.Equal("0", SavedSettings()["RememberPassword"].Value);
        }

        [Fact]
        public void Options_dialog_saves_the_values_and_asks_for_a_refresh_only_when_one_changed()
        {
            ConfigurationController.EasyLinkUrl = "http://127.0.0.1:8734/Easylink.aspx";
            ConfigurationController.EasyLinkWSUrl = "http://127.0.0.1:8733/EasyLinkService.svc";
            ConfigurationController.SaveFileFolder = @"\\tmp\reports";
            ConfigurationController.LastRequestNumber = 20;
            ReloadSettings();
            List<bool> refreshes = new List<bool>();

            using (FrmOptions options = new FrmOptions())
            {
                // The dialog takes its field values from the settings when it is built, as shown
                // here by the web service address and the request count.
                Assert.Equal("http://127.0.0.1:8733/EasyLinkService.svc", Member<TextBox>(options, "tbEasyLinkWSUrl").Text);
                Assert.Equal(20, Member<NumericUpDown>(options, "nudLastRequestNumber").Value);
                options.OnOptionsChanged += refresh => refreshes.Add(refresh);
                Member<TextBox>(options, "tbSaveFileFolder").Text = @"\\tmp\other";
                Member<NumericUpDown>(options, "nudLastRequestNumber").Value = 5;
                // btOk_Click is private, so Call invokes it through reflection with a null sender;
                // it saves the edited fields and leaves the untouched EasyLinkUrl as it was.
                Call(options, "btOk_Click", null, EventArgs.Empty);
            }
            ReloadSettings();
            Assert.Equal(@"\\tmp\other", ConfigurationController.SaveFileFolder);
            Assert.Equal(5, ConfigurationController.LastRequestNumber);
            Assert.Equal("http://127.0.0.1:8734/Easylink.aspx", ConfigurationController.EasyLinkUrl);

            using (FrmOptions options = new FrmOptions())
            {
                options.OnOptionsChanged += refresh => refreshes.Add(refresh);
                // Pressing OK with nothing edited still raises OnOptionsChanged, but with false,
                // so the list ends up true then false.
                Call(options, "btOk_Click", null, EventArgs.Empty);
            }
            Assert.Equal(new[] { true, false }, refreshes);
        }

        [Fact]
        public void File_names_join_the_save_folder_company_request_product_and_days()
        {
            // The folder ends in a backslash, and the expected names show that no second separator
            // is added.
            ConfigurationController.SaveFileFolder = @"\\tmp\reports\";
            ReloadSettings();

            // The parts are joined with underscores: VAT, request 700001, product 55320 and 30
            // days. With an empty VAT the tax code is used, and a null request code and empty days
            // are left out, giving RSSMRA80A01H501U_55300.XML.
            Assert.Equal(@"\\tmp\reports\01234567890_700001_55320_30.PDF",
                FileUtility.GetFileName("01234567890", "01234567890", 700001, "55320", "30", TypeFile.PDF));
            Assert.Equal(@"\\tmp\reports\RSSMRA80A01H501U_55300.XML",
                FileUtility.GetFileName("", "RSSMRA80A01H501U", null, "55300", "", TypeFile.XML));
        }

        [Theory]
        [InlineData("C:", false)]
        [InlineData(@"C:\reports", true)]
        [InlineData(@"\\tmp\reports", true)]
        [InlineData(@"reports\2026", false)]
        [InlineData(@"C:\re*ports", false)]
        [InlineData(@"\\tmp\a?b", false)]
        public void Save_folder_must_be_a_drive_or_UNC_path_without_bad_characters(string path, bool valid)
        {
            // A bare drive, a relative path and a folder containing * or ? are refused; a drive
            // with a folder or a UNC path is accepted.
            Assert.Equal(valid, FileUtility.IsValidPath(path));
        }
    }
}
