/*
 * Dialog that collects a VAT number or tax code and a product, then either announces a new report
 * request or recovers an earlier one. On Ok it validates the input and asks the service for
 * earlier requests with that VAT number and tax code. If any exist, the user chooses between a new
 * request and retrieving the first one returned. A new request is only raised through
 * OnRequestCreated for a subscriber to act on. Retrieval opens the local PDF when both files
 * exist; otherwise it downloads both from one XML document and saves them first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BrareVia.UI.DesktopX.Common;
using BrareVia.UI.DesktopX.Controller.Master;
using BrareVia.UI.DesktopX.Controller.Request;
using BrareVia.UI.DesktopX.Framework.Security;
using BrareVia.UI.DesktopX.Model.Security;
using BrareVia.UI.DesktopX.Tools;
using BrareVia.UI.DesktopX.View.WebService;
using System.IO;

namespace BrareVia.UI.DesktopX
{
    public partial class FrmNewRequest : Form
    {
        #region Delegate

        /// <summary>
        /// Carries every value a subscriber needs. productCGCode is "-1" and productCGDays is empty
        /// when the selected id is not found among the products.
        /// </summary>
        public event RequestCreated OnRequestCreated;
        public delegate void RequestCreated(string vat, string taxCode, string productCGCode, string productCGDays, string productCGName, Boolean openFileRequest);

        #endregion

        #region Fields

        private User _User { get; set; }
        /// <summary>
        /// IsValid refuses any selected product whose id, as text, equals this value. InsertRequest
        /// also uses it as the code when no product matches.
        /// </summary>
        string ProductCGDefault = "-1";

        #endregion

        #region Constructor

        public FrmNewRequest(User user)
        {
            try
            {
                InitializeComponent();
                _User = user;
                cbProductsCG.DisplayMember = "Name";
                cbProductsCG.ValueMember = "ProductCGId";
                // Binds the cached products sorted by id. Name is shown, and ProductCGId becomes
                // the SelectedValue that IsValid and InsertRequest read back.
                cbProductsCG.DataSource = ProductCGController.ProductCGCollection.OrderBy(x => x.ProductCGId).ToList();
                ckOpenReport.Checked = true;
            }
            catch (Exception ex)
            {
                // Errors while building the form are shown but not rethrown, so the constructor
                // still returns a form, possibly with no products bound.
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Private Methods

        private void btCancels_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsValid())
                {
                    String vat = tbVat.Text;
                    String taxCode = tbTax.Text;
                    // An empty result skips both prompts and raises a new request at once.
                    List<ReportRequestCGView> requests = ReportRequestCGController.SelectReportRequestCG(vat, taxCode, _User);

                    if (requests.Count() > 0)
                    {
                        // Only the first returned request is offered. Its report date is shown
                        // when set, otherwise its saving date, as dd/MM/yyyy.
                        ReportRequestCGView request = requests[0];
                        String requestDate = request.ReportDate.HasValue
                            ? request.ReportDate.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture)
                            : request.SavingDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);

                        String message = "E' già stato richiesto dall'utente " + request.User + " in data " + requestDate + " il rapporto " + request.ProductCGName + ". Si vuole richiedere un nuovo rapporto?";
                        // Both prompts default to No, so pressing Enter neither raises a second
                        // request nor starts a download.
                        if (MessageBox.Show(message, "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            InsertRequest();
                        }
                        else
                        {
                            message = "Si vuole recuperare il rapporto " + request.ProductCGName + " richiesto dall'utente " + request.User + " in data " + requestDate + "?";
                            if (MessageBox.Show(message, "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                // Only AVAILABLE reports are retrieved. ERROR gets a warning, and
                                // every other status is reported as still being requested.
                                if ((RequestCGStatus)request.Status == RequestCGStatus.AVAILABLE)
                                    RetrieveRequest(request);
                                else if ((RequestCGStatus)request.Status == RequestCGStatus.ERROR)
                                    MessageBox.Show("Attenzione! Impossibile recuperare il rapporto.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else
                                    MessageBox.Show("Attenzione! Il rapporto è in stato di richiesta, riprovare successivamente.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    else
                    {
                        InsertRequest();
                    }

                    // Runs after every path through a valid form, including two declined prompts,
                    // so the dialog closes even when nothing was done. An invalid form stays open.
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Insert new report request
        /// </summary>
        private void InsertRequest()
        {
            String vat = tbVat.Text;
            String taxCode = tbTax.Text;
            Int32 productCGId = Convert.ToInt32(Convert.ToString(cbProductsCG.SelectedValue));
            String productCGName = cbProductsCG.Text;
            String productCGCode = ProductCGDefault;
            String productCGDays = "";

            // For an unknown id the code stays "-1" and the days stay empty, while the name still
            // comes from the combo box text.
            ProductCGView product = ProductCGController.GetProductCG(productCGId);
            if (product != null)
            {
                productCGCode = product.Code;
                productCGDays = product.Days;
            }

            Boolean openFileRequest = ckOpenReport.Checked;

            // With no subscriber nothing happens, because the form itself sends nothing to the
            // service.
            if (OnRequestCreated != null)
                OnRequestCreated(vat, taxCode, productCGCode, productCGDays, productCGName, openFileRequest);
        }


        private void RetrieveRequest(ReportRequestCGView request)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Both paths are built from the same request fields and differ only by file type, so
            // they match the pair SaveFile writes below.
            String fileNamePDF = FileUtility.GetFileName(request.VAT, request.TaxCode, request.RequestCode, request.ProductCGCode.ToString(), request.ProductCGDays, TypeFile.PDF);
            String fileNameXML = FileUtility.GetFileName(request.VAT, request.TaxCode, request.RequestCode, request.ProductCGCode.ToString(), request.ProductCGDays, TypeFile.XML);
            // Both files must already exist to skip the download. If either is missing, both are
            // fetched and saved again.
            if (File.Exists(fileNamePDF) & File.Exists(fileNameXML))
            {
                FileUtility.OpenFile(fileNamePDF, TypeFile.PDF);
            }
            else
            {
                // The service returns one XML document whose PDF and XML elements each hold base64
                // file content. //PDF and //XML select the first such element anywhere in it.
                byte[] result = ReportRequestCGController.GetReportRequestEasyLinkXML(request.ReportRequestId, _User);
                System.Xml.XmlDocument xml = Tools.Utility.LoadXmlDocument(result);
                System.Xml.XmlNode xmlNode = xml.SelectSingleNode("//PDF");
                Byte[] fileContentPDF = System.Convert.FromBase64String(xmlNode.InnerText);
                System.Xml.XmlNode xmlNodeXML = xml.SelectSingleNode("//XML");
                Byte[] fileContentXML = System.Convert.FromBase64String(xmlNodeXML.InnerText);
                FileUtility.SaveFile(fileNamePDF, TypeFile.PDF, fileContentPDF);
                FileUtility.SaveFile(fileNameXML, TypeFile.XML, fileContentXML);
                FileUtility.OpenFile(fileNamePDF, TypeFile.PDF);
            }
            // The cursor is restored only when the method finishes normally; an exception goes
            // straight to the handler in btOk_Click.
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Is valid form
        /// </summary>
        /// <returns>Return true or false</returns>
        private bool IsValid()
        {
            // Either field alone is enough, and both empty is the only case rejected here.
            if (string.IsNullOrEmpty(tbVat.Text) && string.IsNullOrEmpty(tbTax.Text))
            {
                MessageBox.Show("Attenzione! La partita iva o il codice fiscale sono obbligatori.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // A VAT number must be exactly 11 characters, the text box's MaxLength. A tax code
            // needs at least 11 characters and is capped at 16 by its MaxLength.
            if (!string.IsNullOrEmpty(tbVat.Text) && tbVat.Text.Length != 11)
            {
                MessageBox.Show("Attenzione! Il formato della partita iva non è corretto.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!string.IsNullOrEmpty(tbTax.Text) && tbTax.Text.Length < 11)
            {
                MessageBox.Show("Attenzione! Il formato del codice fiscale non è corretto.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The product is checked last, so at most one message appears per click, in this
            // order.
            if (Convert.ToString(cbProductsCG.SelectedValue) == ProductCGDefault)
            {
                MessageBox.Show("Attenzione! Il prodotto è obbligatorio.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        #endregion
    }
}
