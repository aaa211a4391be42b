using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Text;
using BrareVia.UI.DesktopX.Common;
using BrareVia.UI.DesktopX.EasyLinkService;
using BrareVia.UI.DesktopX.Framework.Security;

namespace ReportService
{
    /// <summary>
    /// The web service's operations and the purchase page. Every service call carries user name
    /// and password encrypted with the program's Cryptography class, and is checked against the
    /// users of the data file.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class EasyLinkServiceStub : IEasyLinkService
    {
        private const string WRONG_CREDENTIALS = "Nome utente o password errati.";

        private readonly ReportStore _store;

        public EasyLinkServiceStub(ReportStore store)
        {
            _store = store;
        }

        private static void Log(string line)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + line);
        }

        private UserRow Authenticate(string operation, string username, string password)
        {
            UserRow user = _store.FindUser(Cryptography.Decrypt(username), Cryptography.Decrypt(password));
            Log(operation + " " + (user == null ? "refused" : user.UserName));
            if (user == null)
                throw new FaultException(WRONG_CREDENTIALS);
            return user;
        }

        private static string ToJson<T>(T value)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(T)).WriteObject(stream, value);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        public bool Login(out int userId, out string name, out string surname, out string msg, string userName, string password, string hdSerialNo, string pcName, string ipAddress)
        {
            string plainUserName = Cryptography.Decrypt(userName);
            UserRow user = _store.FindUser(plainUserName, Cryptography.Decrypt(password));
            Log("Login " + plainUserName + (user == null ? " refused" : " accepted")
                + " (disk " + Cryptography.Decrypt(hdSerialNo) + ", pc " + Cryptography.Decrypt(pcName) + ", ip " + Cryptography.Decrypt(ipAddress) + ")");
            userId = user == null ? -1 : user.UserId;
            name = user == null ? string.Empty : user.Name;
            surname = user == null ? string.Empty : user.Surname;
            msg = user == null ? WRONG_CREDENTIALS : string.Empty;
            return user != null;
        }

        public string SelectCervedProductUserEnabled(int userId, string username, string password)
        {
            Authenticate("SelectCervedProductUserEnabled", username, password);
            return ToJson(_store.Products);
        }

        public string SelectCervedReporRequest(int userId, int lastRequestNumber, string username, string password)
        {
            Authenticate("SelectCervedReporRequest " + userId + " last " + lastRequestNumber, username, password);
            return ToJson(_store.Select(r => r.UserId == userId).Take(lastRequestNumber).ToList());
        }

        public string SelectCervedReporRequestHistory(string vat, string taxCode, string username, string password)
        {
            Authenticate("SelectCervedReporRequestHistory " + vat + " " + taxCode, username, password);
            return ToJson(_store.Select(r => (!string.IsNullOrEmpty(vat) && r.VAT == vat) || (!string.IsNullOrEmpty(taxCode) && r.TaxCode == taxCode)));
        }

        public string GetCervedReporRequest(int reportRequestId, string username, string password)
        {
            Authenticate("GetCervedReporRequest " + reportRequestId, username, password);
            return ToJson(_store.Get(reportRequestId));
        }

        public string GetCervedGroupReportPDF(long requestCode, string username, string password)
        {
            Authenticate("GetCervedGroupReportPDF " + requestCode, username, password);
            RequestRow row = _store.Select(r => r.RequestCode == requestCode && r.Status == (int)RequestCGStatus.AVAILABLE).FirstOrDefault();
            if (row == null)
                throw new FaultException("Rapporto " + requestCode + " non disponibile.");
            return ToJson(Convert.ToBase64String(ReportStore.ReportPdf(row)));
        }

        public string GetCervedGroupReportEasyLinkXML(int reportRequestId, string username, string password)
        {
            Authenticate("GetCervedGroupReportEasyLinkXML " + reportRequestId, username, password);
            RequestRow row = _store.Get(reportRequestId);
            if (row == null)
            {
                row = new RequestRow { ReportRequestId = reportRequestId, Status = (int)RequestCGStatus.ERROR, ErrorNumber = 3, ErrorMessage = "Richiesta " + reportRequestId + " non trovata." };
            }
            return ToJson(Convert.ToBase64String(ReportStore.XmlBytes(ReportStore.ResultDocument(row))));
        }

        /// <summary>
        /// GET with vat, tax, prod and days in the query and a Basic Authorization header.
        /// </summary>
        public void AnswerPurchasePage(HttpListenerContext context)
        {
            try
            {
                string header = context.Request.Headers["Authorization"] ?? string.Empty;
                string[] credentials = header.StartsWith("Basic ")
                    ? Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(new[] { ':' }, 2)
                    : new string[0];
                UserRow user = credentials.Length == 2 ? _store.FindUser(credentials[0], credentials[1]) : null;
                var query = context.Request.QueryString;
                Log("Purchase page vat=" + query["vat"] + " tax=" + query["tax"] + " prod=" + query["prod"] + " days=" + query["days"]
                    + (user == null ? " refused" : " by " + user.UserName));
                if (user == null)
                {
                    context.Response.StatusCode = 401;
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"EasyLink\"");
                }
                else
                {
                    RequestRow row = _store.Buy(user, query["vat"], query["tax"], query["prod"]);
                    byte[] body = ReportStore.XmlBytes(ReportStore.ResultDocument(row));
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
            }
            catch (Exception ex)
            {
                Log("Purchase page failed: " + ex.Message);
                context.Response.StatusCode = 500;
            }
            finally
            {
                context.Response.Close();
            }
        }
    }
}
