/*
 * Shows the user's report requests as RequestCGControl rows in fpMain and keeps them up to date.
 * The constructor stores the user, and SetControls calls LoadReportRequest, which builds one row
 * from each item of ReportRequestCGController.ReportRequestCGCollection. Each loaded row, and each
 * new request raised by FrmNewRequest, gets its own BackgroundWorker. Its DoWork either buys the
 * report with BuyReportHttp or waits and re-reads the stored status, and its RunWorkerCompleted
 * hands the outcome to the row's SetReport. The timer polls rows that are still NEW or PENDING,
 * the refresh button and changed options rebuild the whole list, and Search hides rows that do not
 * match the search text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using BrareVia.UI.DesktopX.Common;
using BrareVia.UI.DesktopX.Controller.Configuration;
using BrareVia.UI.DesktopX.Controller.Request;
using BrareVia.UI.DesktopX.View.WebService;
using BrareVia.UI.DesktopX.Framework.Info;


namespace BrareVia.UI.DesktopX
{
    public partial class FrmMain : Form
    {
        // Costanti
        private const int CONTROL_WIDTH = 19;


        #region Proprieta
        /// <summary>
        /// Logged-in user passed to the constructor. It is read for the name label, every row, the
        /// store calls and the Basic credentials in BuyReportHttp, so it must be set before
        /// SetControls runs.
        /// </summary>
        private Model.Security.User _User { get; set; }
        #endregion


        #region Costruttori

        /// <summary>
        /// Creates no controls: InitializeComponent and SetControls run only in the constructor
        /// that takes a user.
        /// </summary>
        public FrmMain()
        {
        }

        public FrmMain(Model.Security.User user)
        {
            // Any exception during setup, including one thrown by LoadReportRequest for an unknown
            // status, is shown in a message box. The form is still constructed with whatever was
            // built up to that point.
            try
            {
                // Assigned first because SetControls reads it for the labels and the rows.
                _User = user;
    
                InitializeComponent();
                
                // Must come after InitializeComponent, because it configures the controls that the
                // designer code creates.
                SetControls();
                
            }
            catch (Exception e)
            {
                // Errore imprevisto
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + e.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion


        #region Metodi di appoggio

        /// <summary>
        /// Configura i controlli
        /// </summary>
        private void SetControls()
        {
            // Abilito lo sfondo trasparente
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // Tooltip
            ToolTip tt = new ToolTip();
            tt.SetToolTip(btSearch, "Ricerca");
            tt.SetToolTip(btNew, "Nuova richiesta");
            tt.SetToolTip(btRefresh, "Refresh");
            tt.SetToolTip(btOptions, "Opzioni");

            // User name
            lbUserName.BackColor = Color.Transparent;
            // Stretching both labels to the client width lets their MiddleCenter alignment center
            // the text across the window. The width is taken only once here and is not updated in
            // FrmMain_Resize.
            lbUserName.Width = this.ClientSize.Width;

            lbBottom.BackColor = Color.Transparent;
            lbBottom.Width = this.ClientSize.Width;

            // Label UserName
            lbUserName.Text = _User.Name + " " + _User.Surname;

            // Testo della pagina inferiore
            lbBottom.Text = ApplicationInfo.ProductName + " - " + ApplicationInfo.CopyrightHolder + " - Versione " + ApplicationInfo.Version;

            // Recupero dati Cerved Group
            lbLog.Text = "Recupero dati Cerved Group ...";
            // Refresh repaints the label at once, so the message is visible while
            // LoadReportRequest blocks the UI thread.
            lbLog.Refresh();
            lbLog.Visible = true;

            // Caricamento delle richieste
            LoadReportRequest();

            // TabIndex
            this.ActiveControl = tbSearchText;
            // These indices replace the designer ones, so Tab moves through search text, search
            // button, new, refresh, options and then the list.
            this.tbSearchText.TabIndex = 1;
            this.btSearch.TabIndex = 2;
            this.btNew.TabIndex = 3;
            this.btRefresh.TabIndex = 4;
            this.btOptions.TabIndex = 5;
            // After this last tab index, the timer interval is raised from the designer's 10000 ms
            // to 60000 ms, so timerRefresh_Tick, and with it RefreshReportRequest, runs once a
            // minute.
            this.fpMain.TabIndex = 6;

            // Timer Refresh
            this.timerRefresh.Interval = 60000; // 60 secondi      
            
            // Nuovo testo
            lbLog.Text = "";
            // Repaints the cleared label right away; the label is not hidden here.
            lbLog.Refresh();
        }

        /// <summary>
        /// Ricarica tutte le richieste
        /// </summary>
        private void LoadReportRequest()
        {
            // Cancello tutti i controlli
            var lstOfControls = fpMain.Controls.Cast<Control>().ToList();
            // The children are copied to a list first, because removing items from fpMain.Controls
            // while enumerating it would change the collection under the loop. Each removed row is
            // disposed, since the panel no longer owns it.
            foreach (Control control in lstOfControls)
            {
                fpMain.Controls.Remove(control);
                control.Dispose();
            }

            // Carico tutti i report
            foreach (var report in ReportRequestCGController.ReportRequestCGCollection)
            {
                string descr = string.Empty;
                RequestELStatus statusEl = RequestELStatus.NEW;

                // Maps the stored status to the row state. NEW and PENDING become IN_PROGRESS with
                // a deferred-request text, AVAILABLE becomes OK with the company name, and ERROR
                // becomes KO with a placeholder. Any other value throws, which ends the load with
                // only the rows added so far.
                switch ((RequestCGStatus)report.Status)
                {
                    case RequestCGStatus.NEW:
                    case RequestCGStatus.PENDING:
                        statusEl = RequestELStatus.IN_PROGRESS;
                        descr = "Richiesta in differita";
                        break;
                    case RequestCGStatus.AVAILABLE:
                        statusEl = RequestELStatus.OK;
                        descr = report.CompanyName;
                        break;
                    case RequestCGStatus.ERROR:
                        statusEl = RequestELStatus.KO;
                        descr = "---";
                        break;
                    default:
                        throw (new NotImplementedException("Gestione non prevista per lo stato del report " + report.Status.ToString()));
                }
                // Creo il controllo grafico da aggiungere
                RequestCGControl req = new RequestCGControl(
                                                                                    false,  // NewRequest
                                                                                    report.ReportRequestId,  // ReportRequestId
                                                                                    report.VAT, // vat
                                                                                    report.TaxCode, // tax
                                                                                    descr, // Company name
                                                                                    report.RequestCode, // Request Code
                                                                                    report.ProductCGCode.ToString(), // codice prodotto
                                                                                    report.ProductCGName, // descrizione prodotto
                                                                                    report.SavingDate, //data richiesta
                                                                                    (RequestCGStatus)report.Status, // status
                                                                                    statusEl, // Status Easy Link
                                                                                    report.ErrorNumber, // Error number
                                                                                    report.ErrorMessage, // Error message
                                                                                    false, // open file selection
                                                                                    _User
                                                                                );

                // The row is added to the panel and then sized to the panel width minus
                // CONTROL_WIDTH; for example, 1105 - 19 gives 1086 pixels.
                fpMain.Controls.Add(req);
    
                // Setto la dimensione
                req.Width = fpMain.Width - CONTROL_WIDTH;
        

                // Resetto la richiesta
                BackgroundWorker bgWorker = new BackgroundWorker();
                bgWorker.DoWork += new DoWorkEventHandler(this.bgWorker_DoWork);
                bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
                // Each loaded row gets its own worker. For rows that are not new, bgWorker_DoWork
                // contacts the store only when RefreshRequest is set; otherwise it returns a
                // result that the completion handler ignores.
                bgWorker.RunWorkerAsync(req);
            }
        }


        /// <summary>
        /// Esegue il refresh di tutte le richieste
        /// </summary>
        private void RefreshAllReportRequest()
        {
            // Setto il cursore di sistema
            Cursor.Current = Cursors.WaitCursor;

            // Recupero dati Cerved Group
            lbLog.Text = "Recupero dati Cerved Group ...";
            // Shown and repainted before the blocking store call, so the message stays visible
            // while the call runs.
            lbLog.Visible = true;
            lbLog.Refresh();

            // Nascondo il FlowLayoutPanel
            fpMain.Visible = false;

            // SelectReportRequestCG is called before LoadReportRequest, which rebuilds the rows
            // from ReportRequestCGController.ReportRequestCGCollection. If either step fails, the
            // error is reported and the steps below still restore the label, the panel and the
            // cursor.
            try
            {
                // Eseguo lo Store
                ReportRequestCGController.SelectReportRequestCG(_User.UserId, _User);

                // Ricarico le richieste
                LoadReportRequest();
            }
            catch (Exception e)
            {
                // Errore imprevisto
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + e.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Nuovo testo
            lbLog.Text = "";
            lbLog.Refresh();
            // All rebuilt rows are visible again, so the filter is reapplied below whenever the
            // search box contains text.
            lbLog.Visible = false;

            // Visualizzo il FlowLayoutPanel
            fpMain.Visible = true;

            // Riripristino il cursore di default
            Cursor.Current = Cursors.Default;

            // Eseguo la ricerca se è stato digitato qualcosa
            if (!string.IsNullOrEmpty(tbSearchText.Text))
                Search();
        }

		
        /// <summary>
        /// Esegue il refresh di tutte le richieste in corso
        /// </summary>
        private void RefreshReportRequest()
        {
            // Setto il cursore di sistema
            Cursor.Current = Cursors.WaitCursor;

            // Runs on every timer tick. Only existing rows whose ResultCG is still NEW or PENDING
            // are polled; each one is flagged RefreshRequest and WaitRequest and handed to a
            // worker of its own.
            try
            {
                foreach (RequestCGControl req in fpMain.Controls)
                {
                    // Rows created through FrmNewRequest are skipped, because their outcome comes
                    // from the purchase started in frm_OnRequestCreated.
                    if (!req.NewRequest)
                    {
                        // Effettuo il refresh solo per quelle richieste il cui esito non è presente
                        if (req.ResultCG == RequestCGStatus.NEW || req.ResultCG == RequestCGStatus.PENDING)
                        {
                            // Effettuo il refresh di uan singola richiesta
                            req.RefreshRequest = true;

                            // Resetto la richiesta
                            req.WaitRequest = true;
                            BackgroundWorker bgWorker = new BackgroundWorker();
                            bgWorker.DoWork += new DoWorkEventHandler(this.bgWorker_DoWork);
                            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
                            bgWorker.RunWorkerAsync(req);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errore imprevisto
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Riripristino il cursore di default
            Cursor.Current = Cursors.Default;
        }

        #endregion


        #region Eventi

        private void btNew_Click(object sender, EventArgs e)
        {
            // The dialog is modal; rows are added only through frm_OnRequestCreated when the
            // dialog raises OnRequestCreated.
            try
            {
                // Apro la maschera nuova richiesta
                FrmNewRequest frm = new FrmNewRequest(_User);
                frm.OnRequestCreated += new FrmNewRequest.RequestCreated(frm_OnRequestCreated);
                frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                // Errore imprevisto
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Adds the row for a request just created in FrmNewRequest and starts its purchase in the
        /// background.
        /// </summary>
        private void frm_OnRequestCreated(string vat, string taxCode, string productCGCode, string productCGDays, string productCGName, bool openFileRequest)
        {
            try
            {
                // Creo il controllo grafico da aggiungere
                RequestCGControl req = new RequestCGControl(
                                                                                    true,  // NewRequest
                                                                                    vat, // vat
                                                                                    taxCode, // tax
                                                                                    productCGCode, // codice prodotto
                                                                                    productCGDays, // durata prodotto in giorni
                                                                                    productCGName, // descrizione prodotto
                                                                                    DateTime.Now, // data richiesta
                                                                                    "Nuova richiesta in attesa ...", // testo
                                                                                    RequestCGStatus.NEW, // status
                                                                                    RequestELStatus.NEW, // Status Easy Link
                                                                                    openFileRequest, // open file selection
                                                                                    _User // User
                                                                                    );

                fpMain.Controls.Add(req);
                // Index 0 puts the new row first in the flow panel, above the loaded ones.
                fpMain.Controls.SetChildIndex(req, 0);
                req.Width = fpMain.Width - CONTROL_WIDTH;
     

                // Avvio l'acquisizione
                BackgroundWorker bgWorker = new BackgroundWorker();
                bgWorker.DoWork += new DoWorkEventHandler(this.bgWorker_DoWork);
                bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
                // Because NewRequest is true, bgWorker_DoWork calls BuyReportHttp for this row.
                bgWorker.RunWorkerAsync(req);
            }
            catch (Exception ex)
            {
                // Errore imprevisto
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        

        /// <summary>
        /// Runs on the UI thread after DoWork ends, so the row can be updated here. If DoWork
        /// caught an exception it set no result, so res is null and nothing changes.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                RequestCGResult res = (RequestCGResult)e.Result;
                if (res != null)
                {
                    // New rows receive the purchase outcome (ResultEL). Existing rows change only
                    // when this run was a refresh, in which case they take ResultCG; any other run
                    // leaves the row as it was loaded.
                    if (res.Request.NewRequest)
                    {
                        // Scrivo l'esito
                        res.Request.SetReport(res.ResultEL);
                    }
                    else
                    {
                        if (res.Request.RefreshRequest)
                            // Aggiorno l'esito
                            res.Request.SetReport(res.ResultCG);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errore imprevisto
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. It reads the row passed as the argument and returns it,
        /// wrapped with the outcome in a RequestCGResult, through e.Result.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                RequestCGControl req = (RequestCGControl)e.Argument;
                if (req.NewRequest)
                {
                    // Effettuo l'acquisto asincrono del report
                    // This call runs on the worker thread and can block for up to the 5-minute
                    // request timeout.
                    XmlDocument res = BuyReportHttp(req.Vat, req.TaxCode, req.ProductCGCode, req.ProductCGDays);

                    // A null document here means BuyReportHttp failed and has already shown its
                    // message.
                    e.Result = new RequestCGResult(req, res, null);
                }
                else
                {
                    if (req.RefreshRequest)
                    {
                        // Chiedo il refresh dello stato della richiesta, aggiungo una attesa
                        Thread.Sleep(2500);

                        // Recupro la richiesta, eseguo la store
                        // A request without an id is looked up as id 0.
                        ReportRequestCGView reportCGView = ReportRequestCGController.GetReportRequestCG(req.ReportRequestId ?? 0, _User);

                        // Carries the freshly read view for SetReport; the document slot stays
                        // null for refreshes.
                        e.Result = new RequestCGResult(req, null, reportCGView);
                    }
                    else
                    {
                        // Rows that are neither new nor being refreshed return an empty result, so
                        // the completion handler leaves them unchanged.
                        e.Result = new RequestCGResult(req, null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errore imprevisto
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The using block disposes the options form once the modal dialog closes.
        /// </summary>
        private void btOptions_Click(object sender, EventArgs e)
        {
            // Apro la maschera opzioni
            using (FrmOptions frm = new FrmOptions())
            {
                frm.OnOptionsChanged += new FrmOptions.OptionsChanged(frm_OnOptionsChanged);
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Raised by FrmOptions; a true flag rebuilds the whole list from the store.
        /// </summary>
        private void frm_OnOptionsChanged(bool refresh)
        {
            // Effettuo il refresh di tutte le richieste
            if (refresh)
                RefreshAllReportRequest();
        }

        /// <summary>
        /// Acquistra un report tramite web service
        /// </summary>
        private XmlDocument BuyReportHttp(string vatCode, string taxCode, string productCode, string productDays)
        {
            // Builds the GET URL from the configured base address plus the non-empty parameters,
            // sends it with Basic credentials and parses the body as XML. Any failure, such as a
            // timeout, a non-success HTTP status or a body that is not XML, is shown in a message
            // box and null is returned.
            try
            {
                string completeUrl = string.Empty;
                string queryString = string.Empty;

                // EasyLink Base Url
                completeUrl = ConfigurationController.EasyLinkUrl;

                // Query String
                queryString += (!string.IsNullOrEmpty(vatCode)) ? "&vat=" + vatCode : string.Empty;
                // Each present parameter adds a leading '&', and the Substring below drops the
                // first one. For example, with only vat 123 and prod 5, "&vat=123&prod=5" becomes
                // the base followed by "?vat=123&prod=5". When all four values are empty, the base
                // URL is used alone.
                queryString += (!string.IsNullOrEmpty(taxCode)) ? "&tax=" + taxCode : string.Empty;
                queryString += (!string.IsNullOrEmpty(productCode)) ? "&prod=" + productCode : string.Empty;
                queryString += (!string.IsNullOrEmpty(productDays)) ? "&days=" + productDays : string.Empty;

                // Url completo
                if (!string.IsNullOrEmpty(queryString))
                    completeUrl = completeUrl + "?" + queryString.Substring(1);

                // Throws UriFormatException when the configured base and the parameters do not
                // form an absolute URI; the catch below handles it.
                Uri url = new Uri(completeUrl);

                // Make the http request object.
                HttpWebRequest requestObj = (HttpWebRequest)WebRequest.Create(url);

                // Gets the bytes from the Credentials
                string mergedCredentials = _User.UserName + ":" + _User.Password;
                // The header value is "Basic " followed by the Base64 of the UTF-8 text
                // "UserName:Password"; for example, user u and password p give "u:p" and "Basic
                // dTpw".
                byte[] arrUserPwd = System.Text.Encoding.UTF8.GetBytes(mergedCredentials);
                string encodedCredentials = Convert.ToBase64String(arrUserPwd);
                requestObj.Headers[HttpRequestHeader.Authorization] = "Basic " + encodedCredentials;

                // Timeout
                requestObj.Timeout = 300000;

                // Get the response.
                HttpWebResponse httpWebResp = (HttpWebResponse)requestObj.GetResponse();

                // Get the Stream object from the response.
                StreamReader sr = new StreamReader(httpWebResp.GetResponseStream());

                // Get the complete stream contents.
                string responseString = sr.ReadToEnd();

                // Releases the connection; unclosed responses use up the connections to the host.
                httpWebResp.Close();

                // Prepare a new XmlDocument
                XmlDocument response = new XmlDocument();
                // LoadXml throws on a body that is not well-formed XML, which leads to the catch
                // and a null result.
                response.LoadXml(responseString);

                return response;
            }
            catch (Exception ex)
            {
                // Errore imprevisto
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Keeps each row as wide as the panel minus CONTROL_WIDTH after the window is resized.
        /// </summary>
        private void FrmMain_Resize(object sender, EventArgs e)
        {
            foreach (RequestCGControl req in fpMain.Controls)
            {
                req.Width = fpMain.Width - CONTROL_WIDTH;
            }
        }

        private void btRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilds the full list from the store, whereas the timer polls only the pending
            // rows.
            RefreshAllReportRequest();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // Ticks every 60 seconds once SetControls has changed the interval.
            RefreshReportRequest();
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            // The designer code also wires this handler to the search box's TextChanged event, so
            // the filter is reapplied on every edit.
            Search();
        }

        private void tbSearchText_KeyPress(object sender, KeyPressEventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Effettua la ricerca fra tutte le richieste effettuate
        /// </summary>
        private void Search()
        {
            // Setto il cursore di sistema
            Cursor.Current = Cursors.WaitCursor;

            // Nascondo il FlowLayoutPanel
            fpMain.Visible = false;

            // In the filter, && binds tighter than ||, so each field is null-checked before its
            // own Contains test. With the text "ab", a customer named "Alfa Abc" matches, because
            // the upper-cased "ALFA ABC" contains "AB". With empty text, each field is compared
            // with itself, so every row with a non-null customer name, VAT or tax code is shown.
            try
            {
                // Recupero tutti i controlli di tipo RequestCGControl
                var matchQuery = from req in fpMain.Controls.OfType<RequestCGControl>()
                                 where req.CustomerName != null && req.CustomerName.ToUpper().Contains(tbSearchText.Text != string.Empty ? tbSearchText.Text.ToUpper() : req.CustomerName.ToUpper())
                                                                || req.Vat != null && req.Vat.ToUpper().Contains(tbSearchText.Text != string.Empty ? tbSearchText.Text.ToUpper() : req.Vat.ToUpper())
                                                                || req.TaxCode != null && req.TaxCode.ToUpper().Contains(tbSearchText.Text != string.Empty ? tbSearchText.Text.ToUpper() : req.TaxCode.ToUpper())
                                 select req;

                // Nascondo tutti i controlli
                foreach (Control c in fpMain.Controls)
                {
                    // All rows are hidden first. The deferred query runs only at ToList below, and
                    // since it does not test Visible, hiding the rows does not change which ones
                    // match.
                    RequestCGControl req = (RequestCGControl)c;
                    req.Visible = false;
                }

                // Visualizzo tutti i controlli che rispondono ai criteri di ricerca
                foreach (RequestCGControl req in matchQuery.ToList())
                {
                    req.Visible = true;
                }

                // Ripristino il cursore di sistema
                Cursor.Current = Cursors.Default;

                // Visualizzo il FlowLayoutPanel
                fpMain.Visible = true;

            }
            catch (Exception ex)
            {
                // Ripristino il cursore di sistema
                Cursor.Current = Cursors.Default;

                // Visualizzo il FlowLayoutPanel
                fpMain.Visible = true;

                // Errore imprevisto
                MessageBox.Show("Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica.\r\n \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
