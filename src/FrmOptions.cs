/*
 * Shows the saved Easy Link addresses, save folder and last-request count in editable fields and
 * writes them back to ConfigurationController when Ok is pressed. The constructor loads the
 * fields; the Ok handler compares them with the saved values before writing, then raises
 * OnOptionsChanged and closes. Any exception shows an error box instead of propagating.
 */
using System;
using System.Windows.Forms;
using BrareVia.UI.DesktopX.Controller.Configuration;

namespace BrareVia.UI.DesktopX
{
    public partial class FrmOptions : Form
    {
        #region Delegate

        public event OptionsChanged OnOptionsChanged;
        public delegate void OptionsChanged(bool refresh);

        #endregion

        #region Constructor

        public FrmOptions()
        {
            try
            {
                InitializeComponent();
                tbEasyLinkUrl.Text = ConfigurationController.EasyLinkUrl;
                tbEasyLinkWSUrl.Text = ConfigurationController.EasyLinkWSUrl;
                tbSaveFileFolder.Text = ConfigurationController.SaveFileFolder;
                // The control accepts 1 to 1000, so a saved count of 0 or 1001 throws here; the
                // box below is shown and the field keeps its default of 20.
                nudLastRequestNumber.Value = ConfigurationController.LastRequestNumber;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Private Methods

        private void btCancels_Click(object sender, EventArgs e)
        {
            // Nothing is written; Esc does the same, because this button is the form's
            // CancelButton.
            Close();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The whole list is reloaded only when a value differs from the one saved.
                bool refresh = tbEasyLinkUrl.Text != ConfigurationController.EasyLinkUrl
                    || tbEasyLinkWSUrl.Text != ConfigurationController.EasyLinkWSUrl
                    || tbSaveFileFolder.Text != ConfigurationController.SaveFileFolder
                    || (int)nudLastRequestNumber.Value != ConfigurationController.LastRequestNumber;

                // The writes follow the comparison above, which must read the old values;
                // otherwise refresh would always be false. If a setter throws, the earlier ones
                // are already saved and the form stays open.
                ConfigurationController.EasyLinkUrl = tbEasyLinkUrl.Text;
                ConfigurationController.EasyLinkWSUrl = tbEasyLinkWSUrl.Text;
                ConfigurationController.SaveFileFolder = tbSaveFileFolder.Text;
                ConfigurationController.LastRequestNumber = (int)nudLastRequestNumber.Value;

                // Raised even when refresh is false, and before Close.
                if (OnOptionsChanged != null)
                    OnOptionsChanged(refresh);

                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
