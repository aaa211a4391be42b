/*
 * Shows one report request as a row: customer name, tax code, VAT number, product, request date, a
 * status icon and PDF/XML buttons. A constructor fills the labels and state. One of the two
 * SetReport overloads then applies a result, either an XML response or a web service view, and the
 * result sets the status, decodes the base64 report files, saves them through FileUtility and may
 * open the PDF. Most visible state changes go through the ResultEL setter, so the fields it reads
 * must already be set when it is assigned. A PDF or XML click starts a BackgroundWorker:
 * FileDoWork fetches the report off the UI thread, and FileRunWorkerCompleted saves the file and
 * opens it on the UI thread.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using BrareVia.UI.DesktopX.Controller.Configuration;
using BrareVia.UI.DesktopX.Controller.Request;
using BrareVia.UI.DesktopX.Properties;
using BrareVia.UI.DesktopX.Tools;
using BrareVia.UI.DesktopX.View.WebService;

namespace BrareVia.UI.DesktopX.Common
{ 

    /// <summary>
    /// Gestisce 2 tipologie di richieste
    /// 1) EasyLink. Viene chiamata il servizio EasyLink per generare i singoli report,
    /// 2) Web services. Vengono letti gli esiti delle richieste dai web services
    /// </summary>
    public partial class RequestCGControl : UserControl
    {
        #region "Fields and Properties"

        /// <summary>
        /// When true, FileDoWork skips both the download and the file lookup, and the button click
        /// only opens files that SetReport already saved. Both SetReport(XmlDocument) branches that
        /// carry a non-OK Result set it to false.
        /// </summary>
        public bool NewRequest { get; set; }
        /// <summary>
        /// Never read or written by the code in this class.
        /// </summary>
        public bool RefreshRequest { get; set; }

        /// <summary>
        /// Write-only flag. It only shows or hides the pbRefresh busy icon. The constructors set it
        /// from newRequest, and both SetReport overloads clear it when they finish.
        /// </summary>
        public bool WaitRequest
        {
            set { pbRefresh.Visible = value; }
        }

        public string Vat { get; set; }
        public string TaxCode { get; set; }
        public string ProductCGCode { get; set; }
        /// <summary>
        /// The number of days is appended to saved file names and to the EasyLink query string. The
        /// first full constructor never sets it, so it stays null and the days part is left out.
        /// </summary>
        public string ProductCGDays { get; set; }
        /// <summary>
        /// When true, SetReport opens the saved PDF as soon as an OK or AVAILABLE result arrives.
        /// Button clicks open the file whatever this value is.
        /// </summary>
        public bool OpenFileRequest { get; set; }
        /// <summary>
        /// FileDoWork tests this for AVAILABLE before looking for files already on disk.
        /// SetReport(ReportRequestCGView) leaves it unchanged for NEW and PENDING.
        /// </summary>
        public RequestCGStatus ResultCG { get; set; }

        /// <summary>
        /// Identifies the stored request when the EasyLink XML is fetched again. When null,
        /// FileDoWork falls back to 0.
        /// </summary>
        public int? ReportRequestId { get; set; }
        public string CustomerName { get; set; }

        /// <summary>
        /// Write-only: it only updates the product label and keeps no copy of the value.
        /// </summary>
        protected string ProductCGName
        {
            set { lbProductName.Text = value; }
        }

        /// <summary>
        /// Shows the date as "Del " followed by DateTime.ToString(), so the format follows the
        /// current culture, for example "Del 05/03/2021 10:15:00" under an Italian culture.
        /// </summary>
        protected DateTime DateRequest
        {
            set { lbDateRequest.Text = "Del " + value; }
        }

        /// <summary>
        /// Write-only status switch that drives the status image, which buttons are visible and the
        /// log line. Any other enum value changes nothing. It reads ProductCGCode, Vat, TaxCode,
        /// ProductCGDays and ErrorMessage, so those must be set before it is assigned.
        /// </summary>
        protected RequestELStatus ResultEL
        {
            set
            {
                switch (value)
                {
                    // A new request has no files yet, so both buttons are hidden and the log shows
                    // the service call in progress.
                    case RequestELStatus.NEW:
                        pbStatus.Image = Resources.DrameliaWait;
                        btPDF.Visible = false;
                        btXML.Visible = false;
                        // Only prod is always present. Each other parameter is added only when it
                        // is non-empty. For example, ProductCGCode "P1", Vat "V1", an empty
                        // TaxCode and ProductCGDays "30" give "?prod=P1&vat=V1&days=30".
                        string parameters = string.Concat("?",
                            "prod=", ProductCGCode,
                            string.IsNullOrEmpty(Vat)? "" :"&vat="+Vat ,
                            string.IsNullOrEmpty(TaxCode) ? "": "&tax="+TaxCode ,
                            string.IsNullOrEmpty(ProductCGDays) ? "" : "&days="+ProductCGDays
                            );
                        lblLog.Text = "Richiesta " + ConfigurationController.EasyLinkUrl + parameters + " in corso ...";
                        lblLog.Visible = true;
                        break;
                    // The XML button stays visible so the user can open the saved pending
                    // response. No PDF exists yet.
                    case RequestELStatus.IN_PROGRESS:
                        pbStatus.Image = Resources.DrameliaWait;
                        btPDF.Visible = false;
                        btXML.Visible = true;
                        lblLog.Text = string.Empty;
                        lblLog.Visible = false;
                        break;
                    // Both report files are available, so both buttons are shown and the log is
                    // cleared.
                    case RequestELStatus.OK:
                        pbStatus.Image = Resources.DrameliaOk;
                        btPDF.Visible = true;
                        btXML.Visible = true;
                        lblLog.Text = string.Empty;
                        lblLog.Visible = false;
                        break;
                    // Only the XML button is offered, because the saved XML holds the failed
                    // response.
                    case RequestELStatus.KO:
                        pbStatus.Image = Resources.DrameliaKo;
                        btPDF.Visible = false;
                        btXML.Visible = true;
                        // ErrorMessage is read now, so it must be set before KO is assigned. When
                        // it is null, the text is just "Errore: ".
                        string messageKO = "Errore: " + ErrorMessage;
                        lblLog.Text = messageKO;
                        lblLog.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// A long that is part of the saved file names. SetReport sets it before it builds any
        /// name.
        /// </summary>
        protected long? RequestCode { get; set; }

        protected int? ErrorCode { get; set; }
        protected string ErrorMessage { get; set; }

        /// <summary>
        /// Raw bytes of the last decoded report or of the raw response, held so they can be written
        /// to disk.
        /// </summary>
        protected byte[] XML { get; set; }
        protected byte[] PDF { get; set; }

        /// <summary>
        /// The user passed to ReportRequestCGController when the EasyLink XML is fetched. Only the
        /// parameterized constructors set it.
        /// </summary>
        private BrareVia.UI.DesktopX.Model.Security.User _User { get; set; }

        #endregion


        /// <summary>
        /// New request
        /// </summary>
        public RequestCGControl()
        {
            // SetStyleControl must run after InitializeComponent, because it changes the child
            // controls that InitializeComponent creates.
            InitializeComponent();
            SetStyleControl();
        }

        /// <summary>
        /// Old request
        /// </summary>
        /// <param name="newRequest"></param>
        /// <param name="reportRequestId"></param>
        /// <param name="vat"></param>
        /// <param name="taxCode"></param>
        /// <param name="customerName"></param>
        /// <param name="requestCode"></param>
        /// <param name="productCGCode"></param>
        /// <param name="productCGName"></param>
        /// <param name="dateRequest"></param>
        /// <param name="resultCG"></param>
        /// <param name="result"></param>
        /// <param name="errorCode"></param>
        /// <param name="errorMessage"></param>
        /// <param name="openFileRequest"></param>
        /// <param name="user"></param>
        public RequestCGControl(bool newRequest, int? reportRequestId, string vat, string taxCode, string customerName, long? requestCode, string productCGCode, string productCGName, DateTime dateRequest, RequestCGStatus resultCG, RequestELStatus result, int? errorCode, string errorMessage, bool openFileRequest, BrareVia.UI.DesktopX.Model.Security.User user)
        {
            // Any failure is reported in a message box instead of being thrown, so the caller
            // always gets a control, even one that is only partly set up.
            try
            {
                InitializeComponent();
                SetStyleControl();
                
                lbVat.Text = vat;
                lbTaxCode.Text = taxCode;
                lbCustomerName.Text = customerName;
                NewRequest = newRequest;
                Vat = vat;
                TaxCode = taxCode;
                CustomerName = customerName;
                ProductCGName = productCGName;
                ProductCGCode = productCGCode; 
                DateRequest = dateRequest;
                OpenFileRequest = openFileRequest;
                ReportRequestId = reportRequestId;
                RequestCode = requestCode;
                ErrorCode = errorCode;
                ErrorMessage = errorMessage;
                // The busy icon is shown only for a new request, which is still waiting for
                // SetReport.
                WaitRequest = newRequest;
                ResultCG = resultCG;
                // Assigned last among the state, after the identity fields and ErrorMessage that
                // the setter reads to build its text.
                ResultEL = result;
                _User = user;
            }
            catch (Exception ex)
            {
                // The generic error dialog used throughout this control: a fixed Italian text
                // followed by the exception message.
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Old request
        /// </summary>
        /// <param name="newRequest"></param>
        /// <param name="vat"></param>
        /// <param name="taxCode"></param>
        /// <param name="productCGCode"></param>
        /// <param name="productCGDays"></param>
        /// <param name="productCGName"></param>
        /// <param name="dateRequest"></param>
        /// <param name="customerName"></param>
        /// <param name="resultCG"></param>
        /// <param name="result"></param>
        /// <param name="openFileRequest"></param>
        /// <param name="user"></param>
        public RequestCGControl(bool newRequest, string vat, string taxCode, string productCGCode, string productCGDays, string productCGName, DateTime dateRequest, string customerName, RequestCGStatus resultCG, RequestELStatus result, bool openFileRequest, BrareVia.UI.DesktopX.Model.Security.User user)
        {
            // Same setup as the other full constructor, but it takes the days value and no request
            // id, request code or error details. Those stay null until SetReport fills them.
            try
            {
                InitializeComponent();
                SetStyleControl();
                lbVat.Text = vat;
                lbTaxCode.Text = taxCode;
                lbCustomerName.Text = customerName;
                NewRequest = newRequest;
                Vat = vat;
                TaxCode = taxCode;
                CustomerName = customerName;
                ProductCGName = productCGName;
                ProductCGCode = productCGCode;
                // Set before ResultEL so that the NEW query string can include the days parameter.
                ProductCGDays = productCGDays;
                DateRequest = dateRequest;
                OpenFileRequest = openFileRequest;
                // Shows pbRefresh only while a new request waits for its result.
                WaitRequest = newRequest;
                ResultCG = resultCG;
                ResultEL = result;
                _User = user;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies an XML service response. Each node is searched anywhere in the document with
        /// "//" and is optional. Numeric and date text is parsed with int, long and DateTime.Parse,
        /// so a malformed value throws and goes to the error dialog, and fields already assigned
        /// keep their new values.
        /// </summary>
        public void SetReport(XmlDocument resultData)
        {
            try
            {
                // A null response counts as failure: see the else branch at the end.
                if (resultData != null)
                { 
                    //RequestId
                    var nodeRequestId = resultData.SelectSingleNode("//RequestId");
                    // An empty RequestId node clears the id to null, while a missing node leaves
                    // the earlier value untouched. The other nodes follow the same rule.
                    if (nodeRequestId != null)
                        ReportRequestId = !string.IsNullOrEmpty(nodeRequestId.InnerText) ? int.Parse(nodeRequestId.InnerText) : (int?)null; 

                    //RequestCode
                    var nodeRequestCode = resultData.SelectSingleNode("//RequestCode");
                    if (nodeRequestCode != null)
                        RequestCode = !string.IsNullOrEmpty(nodeRequestCode.InnerText) ? long.Parse(nodeRequestCode.InnerText) : (long?)null;

                    //Date
                    var nodeDate = resultData.SelectSingleNode("//Date");
                    // An empty Date node leaves the displayed date unchanged.
                    if (nodeDate != null)
                        if (!string.IsNullOrEmpty(nodeDate.InnerText))
                            DateRequest = DateTime.Parse(nodeDate.InnerText);

                    //ErrorCode
                    var nodeErrorCode = resultData.SelectSingleNode("//ErrorCode");
                    // ErrorCode and ErrorMessage are read before Result, so the KO status text
                    // below shows the new message.
                    if (nodeErrorCode != null)
                        ErrorCode = !string.IsNullOrEmpty(nodeErrorCode.InnerText) ? int.Parse(nodeErrorCode.InnerText) : (int?)null;

                    //ErrorMessage
                    var nodeErrorMessage = resultData.SelectSingleNode("//ErrorMessage");
                    // An empty node gives string.Empty rather than null.
                    if (nodeErrorMessage != null)
                        ErrorMessage = string.IsNullOrEmpty(nodeErrorMessage.InnerText) ? string.Empty : nodeErrorMessage.InnerText;

                    //Esito
                    var nodeResult = resultData.SelectSingleNode("//Result");
                    // The file names are built here, after RequestCode has been parsed above, so
                    // they include the new code.
                    if (nodeResult != null)
                    {
                        // The names are built before the switch, so every branch writes to the
                        // same paths that FileRunWorkerCompleted later opens.
                        var fileNamePDF = FileUtility.GetFileName(Vat, TaxCode, RequestCode, ProductCGCode, ProductCGDays, TypeFile.PDF);
                        var fileNameXML = FileUtility.GetFileName(Vat, TaxCode, RequestCode, ProductCGCode, ProductCGDays, TypeFile.XML);
                        // The comparison is exact and case-sensitive. Any other text throws and
                        // ends in the error dialog, after ErrorCode and the other fields have
                        // already been updated.
                        switch (nodeResult.InnerText)
                        {
                            case "OK":
                                ResultEL = RequestELStatus.OK;
                                ResultCG = RequestCGStatus.AVAILABLE;

                                //XML
                                var nodeXML = resultData.SelectSingleNode("//XML");
                                // The XML and PDF nodes hold base64 text. A missing node or
                                // invalid base64 throws and goes to the error dialog before
                                // anything is saved.
                                XML = Convert.FromBase64String(nodeXML.InnerText);

                                //PDF
                                var nodePDF = resultData.SelectSingleNode("//PDF");
                                PDF = Convert.FromBase64String(nodePDF.InnerText);

                                //salvo Report PDF e XML
                                FileUtility.SaveFile(fileNamePDF, TypeFile.PDF, PDF);
                                // Both files are written before the customer name is read back
                                // from the decoded XML.
                                FileUtility.SaveFile(fileNameXML, TypeFile.XML, XML);

                                //ragione sociale per l'utente
                                var xmlDoc = Tools.Utility.LoadXmlDocument(XML);
                                // The customer name shown for a completed report comes from the
                                // report XML itself, not from the response. When the node is
                                // missing, the old name stays.
                                var companyBriefHeading = xmlDoc.SelectSingleNode(@"//CompanyBriefHeading/CompanyName");
                                if (companyBriefHeading != null)
                                {
                                    // An empty company name clears the label.
                                    CustomerName = !string.IsNullOrEmpty(companyBriefHeading.InnerText) ? companyBriefHeading.InnerText : string.Empty;
                                    lbCustomerName.Text = CustomerName;
                                }

                                //Apro il PDF con il reader di sistema
                                if (OpenFileRequest)
                                    FileUtility.OpenFile(fileNamePDF, TypeFile.PDF);
                                // A PDF is opened only when OpenFileRequest is set. Saving happens
                                // in every case.
                                break;
                            case "IN_PROGRESS":
                                // The whole response is saved as the XML file so the XML button
                                // can show it while the report is pending.
                                ResultEL = RequestELStatus.IN_PROGRESS;
                                ResultCG = RequestCGStatus.PENDING;
                                // Encoded with Encoding.Default, the process default encoding, not
                                // with the encoding declared in the XML.
                                XML = System.Text.Encoding.Default.GetBytes(resultData.OuterXml);
                                CustomerName = "Richiesta in differita";
                                lbCustomerName.Text = CustomerName;
                                // Cleared so that later button clicks in FileDoWork query the
                                // service again instead of just opening local files.
                                NewRequest = false;
                                FileUtility.SaveFile(fileNameXML, TypeFile.XML, XML);
                                break;
                            case "KO":
                                // An error result keeps the raw response as the XML file and shows
                                // "---" as the customer name. The status text uses the
                                // ErrorMessage read above.
                                ResultEL = RequestELStatus.KO;
                                ResultCG = RequestCGStatus.ERROR; 
                                CustomerName = "---";
                                lbCustomerName.Text = CustomerName;
                                XML = System.Text.Encoding.Default.GetBytes(resultData.OuterXml);
                                NewRequest = false;
                                FileUtility.SaveFile(fileNameXML, TypeFile.XML, XML);
                                break;
                            default:
                                // Raised inside the try, so an unknown Result value ends in the
                                // error dialog.
                                throw new NotImplementedException("Gestione non prevista per il valore SetReport result.InnerText " + nodeResult.InnerText);
                        }
                    }
                    else
                    {
                        // A response without a Result node is shown as failed; ResultCG is not
                        // changed here. The response is saved as the XML file that the XML button
                        // opens.
                        ResultEL = RequestELStatus.KO;
                        // Uses the same file name pattern as the branches with a Result node.
                        XML = System.Text.Encoding.Default.GetBytes(resultData.OuterXml);
                        FileUtility.SaveFile(FileUtility.GetFileName(Vat, TaxCode, RequestCode, ProductCGCode, ProductCGDays, TypeFile.XML), TypeFile.XML, XML);
                    }
                    // Hides the busy icon after any response that was handled. A thrown exception
                    // skips this line and the icon stays visible.
                    WaitRequest = false;
                }
                else
                {
                    // No response at all: both statuses become error, ErrorMessage keeps its
                    // earlier value, and no file is written.
                    ResultEL = RequestELStatus.KO;
                    ResultCG = RequestCGStatus.ERROR;
                    WaitRequest = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies a status read from the web service view instead of a raw XML response. Only
        /// AVAILABLE downloads and saves files. The other statuses only update the display.
        /// </summary>
        public void SetReport(ReportRequestCGView resultData)
        {
            try
            {
                if (resultData != null)
                {
                    // Assigned first, because the AVAILABLE branch puts it into the file names.
                    RequestCode = resultData.RequestCode;

                    // The integer status is cast to RequestCGStatus. A value outside the handled
                    // cases throws and ends in the error dialog.
                    switch ((RequestCGStatus)resultData.Status)
                    {
                        // NEW and PENDING both display as in progress, and ResultCG is left
                        // unchanged.
                        case RequestCGStatus.NEW:  
                            ResultEL = RequestELStatus.IN_PROGRESS;
                            break;
                        case RequestCGStatus.PENDING: 
                            ResultEL = RequestELStatus.IN_PROGRESS;
                            break;
                        // The view gives only the company name and the request id, so the report
                        // itself is fetched again through the controller with the stored _User.
                        case RequestCGStatus.AVAILABLE:
                            CustomerName = resultData.CompanyName;
                            lbCustomerName.Text = CustomerName;
                            ResultEL = RequestELStatus.OK;
                            ResultCG = RequestCGStatus.AVAILABLE;
                            var reportRequestId = resultData.ReportRequestId;
                            // This call runs on the UI thread, unlike the fetch done by the button
                            // clicks.
                            var data = ReportRequestCGController.GetReportRequestEasyLinkXML(reportRequestId, _User);
                            var xmlDocumentHeader = Tools.Utility.LoadXmlDocument(data);

                            //PDF
                            var nodePDFHeader = xmlDocumentHeader.SelectSingleNode("//PDF");
                            // A missing PDF or XML node throws here, before anything is saved.
                            PDF = Convert.FromBase64String(nodePDFHeader.InnerText);
                            var fileNamePDFHeader = FileUtility.GetFileName(Vat, TaxCode, RequestCode, ProductCGCode, ProductCGDays, TypeFile.PDF);

                            //XML
                            var nodeXMLHeader = xmlDocumentHeader.SelectSingleNode("//XML");
                            // The XML node also holds base64 report data, decoded the same way as
                            // the PDF.
                            XML = Convert.FromBase64String(nodeXMLHeader.InnerText);
                            var fileNameXMLHeader = FileUtility.GetFileName(Vat, TaxCode, RequestCode, ProductCGCode, ProductCGDays, TypeFile.XML);

                            //salvo Report PDF e XML
                            FileUtility.SaveFile(fileNamePDFHeader, TypeFile.PDF, PDF);
                            // Both files are saved before the optional PDF open, so the open finds
                            // the file at that name.
                            FileUtility.SaveFile(fileNameXMLHeader, TypeFile.XML, XML);

                            //Apro il PDF con il reader di sistema
                            if (OpenFileRequest)
                                FileUtility.OpenFile(fileNamePDFHeader, TypeFile.PDF);
                            break;
                        // No files are involved. The error details come from the view.
                        case RequestCGStatus.ERROR:
                            CustomerName = "---";
                            lbCustomerName.Text = CustomerName;
                            ErrorCode = resultData.ErrorNumber;
                            // Set before ResultEL so that the KO text includes this message.
                            ErrorMessage = resultData.ErrorMessage;
                            ResultEL = RequestELStatus.KO;
                            ResultCG = RequestCGStatus.ERROR;
                            break;
                        default:
                            // Thrown inside the try and reported through the dialog.
                            throw new NotImplementedException("Gestione non prevista per lo stato del report " + resultData.Status.ToString());
                    }
               }
                // Runs even when resultData is null, which only hides the busy icon. Unlike the
                // XML overload, a null view does not mark the request as failed.
                WaitRequest = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Makes the status image and labels transparent so the grey background of the row, or of
        /// panelDX for the labels inside it, shows through.
        /// </summary>
        private void SetStyleControl()
        {
            // Applies to the control itself. Color.Transparent on its own BackColor needs this
            // style.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            pbStatus.BackColor = Color.Transparent;
            lbVatCaption.BackColor = Color.Transparent;
            lbVat.BackColor = Color.Transparent;
            lbTaxCodeCaption.BackColor = Color.Transparent;
            lbTaxCode.BackColor = Color.Transparent;
            lbCustomerName.BackColor = Color.Transparent; 
            lbVatCaption.BackColor = Color.Transparent;
            lbVat.BackColor = Color.Transparent;
            lbProductName.BackColor = Color.Transparent;
            lbDateRequest.BackColor = Color.Transparent;
        }

        #region "Navigazione"

        /// <summary>
        /// Cliccando sul bottone "Visualizza PDF"
        ///  - crea il bgWorkerPDF
        ///  - aggiunge gli hendler per le routine bgWorkerPDF_DoWork e bgWorkerPDF_RunWorkerCompleted
        ///  - avvia runworker per l'attivita in background
        ///  - si attiva pbWait.Visible = true;
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btPDF_Click(object sender, EventArgs e)
        {
            try
            {
                // A new worker is created on each click, so repeated clicks can start several
                // downloads at once.
                var bgWorkerPDF = new System.ComponentModel.BackgroundWorker();
                bgWorkerPDF.DoWork += bgWorkerPDF_DoWork;
                bgWorkerPDF.RunWorkerCompleted += bgWorkerPDF_RunWorkerCompleted;
                // The control is passed as the argument, and FileDoWork reads its request fields
                // from that argument.
                bgWorkerPDF.RunWorkerAsync(this);
                // Shown after the worker starts. FileRunWorkerCompleted hides it again.
                pbWait.Visible = true;
            }
            catch (Exception ex)
            {
                // Hides the wait icon again if the worker could not be started.
                pbWait.Visible = false;
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cliccando sul bottone "Visualizza XML"
        ///  - crea il bgWorkerXML
        ///  - aggiunge gli hendler per le routine bgWorkerXML_DoWork e bgWorkerXML_RunWorkerCompleted
        ///  - avvia runworker per l'attivita in background
        ///  - si attiva pbWait.Visible = true;
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btXML_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the PDF click. Only the completion handler differs, and it opens
                // the XML file.
                var bgWorkerXML = new System.ComponentModel.BackgroundWorker();
                bgWorkerXML.DoWork += bgWorkerXML_DoWork;
                bgWorkerXML.RunWorkerCompleted += bgWorkerXML_RunWorkerCompleted;
                bgWorkerXML.RunWorkerAsync(this);
                pbWait.Visible = true;
            }
            catch (Exception ex)
            {
                pbWait.Visible = false;
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Both DoWork handlers run the same code. PDF and XML differ only at completion.
        /// </summary>
        private void bgWorkerPDF_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            FileDoWork(sender, e);
        }

        private void bgWorkerXML_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            FileDoWork(sender, e);
        }

        /// <summary>
        /// Passes the file type to open. FileDoWork itself never knows which button was clicked.
        /// </summary>
        private void bgWorkerPDF_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            FileRunWorkerCompleted(sender, e, TypeFile.PDF);
        }

        private void bgWorkerXML_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            FileRunWorkerCompleted(sender, e, TypeFile.XML);
        }

        /// <summary>
        /// Runs on a thread-pool thread and touches no controls. Exceptions become a KO FileResult,
        /// which FileRunWorkerCompleted shows on the UI thread.
        /// </summary>
        private void FileDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Each request field used below is read from the argument, except the AVAILABLE
                // check and the old-name cleanup, which read the same instance's fields directly.
                var control = (RequestCGControl)e.Argument;
                // A new request returns no data: the files that SetReport already saved are just
                // opened.
                if (control.NewRequest)
                {
                    e.Result = new FileResult { Result = FileResultType.OK, FilePDF = null, FileXML = null };
                }
                else
                {
                    // A download is skipped only when the report is AVAILABLE and both files
                    // already exist under the current name.
                    bool download = true;
                    if (ResultCG == RequestCGStatus.AVAILABLE)
                    {
                        // Removes any files saved under the older name pattern, which has no
                        // request code. For example, an empty Vat, TaxCode "T1", ProductCGCode
                        // "P1" and days "30" give "<save folder>\T1_P1_30.PDF" and ".XML".
                        var oldFileName = FileUtility.GetSaveFolder() + "\\" + (string.IsNullOrEmpty(Vat) ? TaxCode : Vat) + "_" + ProductCGCode + (!string.IsNullOrEmpty(ProductCGDays) ? "_" + ProductCGDays : string.Empty);
                        var oldFileNamePDF = oldFileName + ".PDF";
                        var oldFileNameXML = oldFileName + ".XML";
                        // Deleting first means no file is left under the old name, whatever the
                        // current-name check below finds.
                        if (File.Exists(oldFileNamePDF))
                            File.Delete(oldFileNamePDF);
                        if (File.Exists(oldFileNameXML))
                            File.Delete(oldFileNameXML);

                        // The same names that FileRunWorkerCompleted saves to and opens.
                        var fileNamePDF = FileUtility.GetFileName(control.Vat, control.TaxCode, control.RequestCode, control.ProductCGCode, control.ProductCGDays, TypeFile.PDF);
                        var fileNameXML = FileUtility.GetFileName(control.Vat, control.TaxCode, control.RequestCode, control.ProductCGCode, control.ProductCGDays, TypeFile.XML);
                        // Both files must be present. If either is missing, both are downloaded
                        // again.
                        if (File.Exists(fileNamePDF) & File.Exists(fileNameXML))
                            download = false;
                    }

                    // A download refreshes both files, or only the XML when the report is not
                    // ready.
                    if (download)
                    {
                        // A null ReportRequestId is sent as 0.
                        var data = ReportRequestCGController.GetReportRequestEasyLinkXML(control.ReportRequestId ?? 0, _User);
                        var xmlDocument = Tools.Utility.LoadXmlDocument(data);
                        var nodeResult = xmlDocument.SelectSingleNode("//Result");
                        if (nodeResult != null)
                        {
                            // If the response has no Result node, e.Result stays null, and the
                            // cast in FileRunWorkerCompleted then throws and goes to its own
                            // dialog.
                            switch (nodeResult.InnerText)
                            {
                                case "OK":
                                    var nodeXML = xmlDocument.SelectSingleNode("//XML");
                                    var fileXML = Convert.FromBase64String(nodeXML.InnerText);
                                    var nodePDF = xmlDocument.SelectSingleNode("//PDF");
                                    var filePDF = Convert.FromBase64String(nodePDF.InnerText);
                                    e.Result = new FileResult { Result = FileResultType.OK, FilePDF = filePDF, FileXML = fileXML };
                                    break;
                                // Report not ready: the raw response is returned as the XML file
                                // and no PDF is returned.
                                case "NEW":
                                case "IN_PROGRESS":
                                case "KO":
                                    e.Result = new FileResult { Result = FileResultType.OK, FilePDF = null, FileXML = data };
                                    break;
                                default:
                                    // This throw is caught below and turned into a KO result.
                                    throw new NotImplementedException("Gestione non prevista per il valore FileDoWork result.InnerText " + nodeResult.InnerText);
                            }
                        }
                    }
                    else
                    {
                        e.Result = new FileResult { Result = FileResultType.OK, FilePDF = null, FileXML = null };
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception travels in the result, so it is shown on the UI thread rather than
                // through RunWorkerCompleted's Error property.
                e.Result = new FileResult { Result = FileResultType.KO, Exception = ex };
            }
        }

        private void FileRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e, TypeFile typeFile)
        {
            try
            {
                // Runs on the UI thread because the worker was started from it, so the controls
                // can be updated here.
                var fileResult = (FileResult)e.Result;
                if (fileResult.Result == FileResultType.OK)
                {
                    // Names are rebuilt from the current state, matching the names used by
                    // SetReport and FileDoWork.
                    var fileNamePDF = FileUtility.GetFileName(Vat, TaxCode, RequestCode, ProductCGCode, ProductCGDays, TypeFile.PDF);
                    var fileNameXML = FileUtility.GetFileName(Vat, TaxCode, RequestCode, ProductCGCode, ProductCGDays, TypeFile.XML);
                    // A null array means nothing new arrived, and the existing file is kept.
                    if (fileResult.FilePDF != null)
                        FileUtility.SaveFile(fileNamePDF, TypeFile.PDF, fileResult.FilePDF);
                    if (fileResult.FileXML != null)
                        FileUtility.SaveFile(fileNameXML, TypeFile.XML, fileResult.FileXML);

                    // Opens the requested type at its expected path, whether or not it was written
                    // during this click.
                    FileUtility.OpenFile(typeFile == TypeFile.PDF ? fileNamePDF : fileNameXML, typeFile);
                }
                else
                    MessageBox.Show("Attenzione! Errore imprevisto nell'apertura del file " + (typeFile == TypeFile.PDF ? "PDF" : "XML") + ", si prega di contattare l'assistenza tecnica.\r\n \r\n" + fileResult.Exception.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The wait icon is hidden on both the OK and the KO path.
                pbWait.Visible = false;
            }
            catch (Exception ex)
            {
                // Also reached when e.Result is null or the save or open fails.
                pbWait.Visible = false;
                MessageBox.Show("Attenzione! Errore imprevisto nel bgWorker" + (typeFile == TypeFile.PDF ? "PDF" : "XML") + "_RunWorkerCompleted, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

    }
}
