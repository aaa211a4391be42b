/*
 * Fetches report requests and their files from the web service, and keeps one request list in a
 * static cache shared by every caller. Each call opens a service client in a using block and sends
 * the user name and password after passing them through Cryptography.Encrypt. It then turns the
 * JSON reply into views or bytes. The id lookup that takes no user only searches the cache, so
 * SelectReportRequestCG(userId, user) must have run before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrareVia.UI.DesktopX.EasyLinkService;
using BrareVia.UI.DesktopX.Framework.Security;
using BrareVia.UI.DesktopX.Model.Security;
using BrareVia.UI.DesktopX.Tools;
using BrareVia.UI.DesktopX.View.WebService;

namespace BrareVia.UI.DesktopX.Controller.Request
{
    public class ReportRequestCGController
    {
        /// <summary>
        /// Because the field is static, one list is shared by all callers. It stays null until
        /// SelectReportRequestCG(userId, user) or the setter assigns it.
        /// </summary>
        private static List<ReportRequestCGView> _ReportRequestCGCollection;
        public static List<ReportRequestCGView> ReportRequestCGCollection
        {
            get { return _ReportRequestCGCollection; }
            set { _ReportRequestCGCollection = value; }
        }

        public static ReportRequestCGView GetReportRequestCG(Int32 reportRequestId)
        {
            // Searches only the cached list and returns null when no entry has the id.
            return ReportRequestCGCollection.Where(x => x.ReportRequestId == reportRequestId).FirstOrDefault();
        }

        public static void SelectReportRequestCG(Int32 userId, User user)
        {
            using (EasyLinkServiceClient service = Utility.GetWebService())
            {
                // The last request number from configuration is sent along with the user id. The
                // reply replaces the whole cache instead of merging into it.
                int lastRequestNumber = Configuration.ConfigurationController.LastRequestNumber;
                string jsonResult = service.SelectCervedReporRequest(userId, lastRequestNumber,
                    Cryptography.Encrypt(user.UserName), Cryptography.Encrypt(user.Password));
                ReportRequestCGCollection = jsonResult.JsonDeserialize<List<ReportRequestCGView>>();
            }
        }

        public static List<ReportRequestCGView> SelectReportRequestCG(string vat, string taxCode, User user)
        {
            using (EasyLinkServiceClient service = Utility.GetWebService())
            {
                // Returns the earlier requests for this VAT number and tax code without touching
                // the cache.
                string jsonResult = service.SelectCervedReporRequestHistory(vat, taxCode,
                    Cryptography.Encrypt(user.UserName), Cryptography.Encrypt(user.Password));
                return jsonResult.JsonDeserialize<List<ReportRequestCGView>>();
            }
        }

        public static ReportRequestCGView GetReportRequestCG(Int32 reportRequestId, User user)
        {
            using (EasyLinkServiceClient service = Utility.GetWebService())
            {
                string jsonResult = service.GetCervedReporRequest(reportRequestId,
                    Cryptography.Encrypt(user.UserName), Cryptography.Encrypt(user.Password));
                return jsonResult.JsonDeserialize<ReportRequestCGView>();
            }
        }

        public static byte[] GetReportRequestCGPDF(Int64 requestCode, User user)
        {
            using (EasyLinkServiceClient service = Utility.GetWebService())
            {
                // The reply is a JSON string holding base64 text. It is deserialized to a string
                // first and then decoded to the raw file bytes. The XML download below uses the
                // same two steps.
                return Convert.FromBase64String(service.GetCervedGroupReportPDF(requestCode,
                    Cryptography.Encrypt(user.UserName), Cryptography.Encrypt(user.Password)).JsonDeserialize<string>());
            }
        }

        public static byte[] GetReportRequestEasyLinkXML(Int32 reportRequestId, User user)
        {
            using (EasyLinkServiceClient service = Utility.GetWebService())
            {
                return Convert.FromBase64String(service.GetCervedGroupReportEasyLinkXML(reportRequestId,
                    Cryptography.Encrypt(user.UserName), Cryptography.Encrypt(user.Password)).JsonDeserialize<string>());
            }
        }
    }
}
