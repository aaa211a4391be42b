using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml.Linq;
using BrareVia.UI.DesktopX.Common;
using BrareVia.UI.DesktopX.View.WebService;

namespace ReportService
{
    public class UserRow
    {
        public int UserId;
        public string UserName;
        public string Password;
        public string Name;
        public string Surname;
    }

    public class CompanyRow
    {
        public string VAT;
        public string TaxCode;
        public string CompanyName;
    }

    public class DataFile
    {
        public List<UserRow> Users;
        public List<ProductCGView> Products;
        public List<CompanyRow> Companies;
    }

    /// <summary>
    /// A request as the service keeps it: the view the program reads, plus what makes its report.
    /// </summary>
    public class RequestRow : ReportRequestCGView
    {
        internal int UserId;
        internal CompanyRow Company;
        internal ProductCGView Product;
        internal DateTime ReadyAt;
    }

    /// <summary>
    /// The data file and the requests, numbered as they come. Every member locks the store.
    /// </summary>
    public class ReportStore
    {
        private const long FIRST_REQUEST_CODE = 700000;

        private readonly List<RequestRow> _requests = new List<RequestRow>();
        private DataFile _data;
        private TimeSpan _delay;

        public static ReportStore Load(string dataFile, TimeSpan delay)
        {
            using (FileStream stream = File.OpenRead(dataFile))
            {
                DataFile data = (DataFile)new DataContractJsonSerializer(typeof(DataFile)).ReadObject(stream);
                return new ReportStore { _data = data, _delay = delay };
            }
        }

        public List<ProductCGView> Products
        {
            get { return _data.Products; }
        }

        public UserRow FindUser(string userName, string password)
        {
            return _data.Users.FirstOrDefault(u => u.UserName == userName && u.Password == password);
        }

        /// <summary>
        /// Records a purchase: KO at once for an unknown product or company, deferred for a
        /// product with days, otherwise available at once.
        /// </summary>
        public RequestRow Buy(UserRow user, string vat, string taxCode, string productCode)
        {
            lock (_requests)
            {
                RequestRow row = new RequestRow
                {
                    ReportRequestId = _requests.Count + 1,
                    UserId = user.UserId,
                    User = user.Name + " " + user.Surname,
                    VAT = vat,
                    TaxCode = taxCode,
                    SavingDate = DateTime.Now,
                    Product = _data.Products.FirstOrDefault(p => p.ProductCGId != -1 && p.Code == productCode),
                    Company = _data.Companies.FirstOrDefault(c => (!string.IsNullOrEmpty(vat) && c.VAT == vat)
                                                            || (!string.IsNullOrEmpty(taxCode) && c.TaxCode == taxCode))
                };
                int code;
                row.ProductCGCode = int.TryParse(productCode, out code) ? code : 0;
                row.ProductCGName = row.Product?.Name;
                row.ProductCGDays = row.Product?.Days;
                if (row.Product == null)
                {
                    Fail(row, 2, "Prodotto " + productCode + " non abilitato per l'utente");
                }
                else if (row.Company == null)
                {
                    Fail(row, 1, "Nessuna impresa trovata con partita IVA o codice fiscale " + (string.IsNullOrEmpty(vat) ? taxCode : vat));
                }
                else
                {
                    row.RequestCode = FIRST_REQUEST_CODE + row.ReportRequestId;
                    bool deferred = !string.IsNullOrEmpty(row.Product.Days);
                    row.ReadyAt = deferred ? row.SavingDate + _delay : row.SavingDate;
                    row.Status = (int)RequestCGStatus.PENDING;
                    Refresh(row);
                }
                _requests.Add(row);
                return row;
            }
        }

        private static void Fail(RequestRow row, int errorNumber, string errorMessage)
        {
            row.Status = (int)RequestCGStatus.ERROR;
            row.ErrorNumber = errorNumber;
            row.ErrorMessage = errorMessage;
        }

        /// <summary>
        /// A pending request becomes available, with its company, once its time has come.
        /// </summary>
        private static void Refresh(RequestRow row)
        {
            if (row.Status == (int)RequestCGStatus.PENDING && DateTime.Now >= row.ReadyAt)
            {
                row.Status = (int)RequestCGStatus.AVAILABLE;
                row.ReportDate = row.ReadyAt;
                row.CompanyName = row.Company.CompanyName;
            }
        }

        public List<RequestRow> Select(Func<RequestRow, bool> filter)
        {
            lock (_requests)
            {
                _requests.ForEach(Refresh);
                return _requests.Where(filter).OrderByDescending(r => r.ReportRequestId).ToList();
            }
        }

        public RequestRow Get(int reportRequestId)
        {
            return Select(r => r.ReportRequestId == reportRequestId).FirstOrDefault();
        }

        /// <summary>
        /// The document the purchase page gives for a request as it stands now.
        /// </summary>
        public static XDocument ResultDocument(RequestRow row)
        {
            RequestELStatus result;
            switch ((RequestCGStatus)row.Status)
            {
                case RequestCGStatus.NEW: result = RequestELStatus.NEW; break;
                case RequestCGStatus.PENDING: result = RequestELStatus.IN_PROGRESS; break;
                case RequestCGStatus.AVAILABLE: result = RequestELStatus.OK; break;
                default: result = RequestELStatus.KO; break;
            }
            XElement root = new XElement("EasyLinkResult",
                new XElement("RequestId", row.ReportRequestId),
                new XElement("RequestCode", row.RequestCode),
                new XElement("Date", row.SavingDate.ToString("s")),
                new XElement("ErrorCode", row.ErrorNumber),
                new XElement("ErrorMessage", row.ErrorMessage),
                new XElement("Result", result.ToString()));
            if (result == RequestELStatus.OK)
            {
                root.Add(new XElement("XML", Convert.ToBase64String(ReportXml(row))));
                root.Add(new XElement("PDF", Convert.ToBase64String(ReportPdf(row))));
            }
            return new XDocument(root);
        }

        private static byte[] ReportXml(RequestRow row)
        {
            XElement report = new XElement("Report",
                new XElement("CompanyBriefHeading",
                    new XElement("CompanyName", row.Company.CompanyName),
                    new XElement("VAT", row.Company.VAT),
                    new XElement("TaxCode", row.Company.TaxCode)),
                new XElement("Product",
                    new XElement("Code", row.Product.Code),
                    new XElement("Name", row.Product.Name),
                    new XElement("Days", row.Product.Days)),
                new XElement("RequestCode", row.RequestCode),
                new XElement("ReportDate", row.ReportDate.Value.ToString("s")));
            return XmlBytes(report);
        }

        /// <summary>
        /// The UTF-8 text of an XML document, with its declaration.
        /// </summary>
        public static byte[] XmlBytes(XNode document)
        {
            return Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + document);
        }

        /// <summary>
        /// A one-page PDF with the company's name, its VAT number or tax code and the product.
        /// </summary>
        public static byte[] ReportPdf(RequestRow row)
        {
            string[] lines =
            {
                row.Product.Name,
                row.Company.CompanyName,
                string.IsNullOrEmpty(row.Company.VAT) ? "Codice fiscale: " + row.Company.TaxCode : "Partita IVA: " + row.Company.VAT,
                "Richiesta " + row.RequestCode + " del " + row.ReportDate.Value.ToString("dd/MM/yyyy HH:mm")
            };
            StringBuilder content = new StringBuilder("BT /F1 14 Tf 50 780 Td 20 TL\n");
            foreach (string line in lines)
                content.Append("(" + line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T*\n");
            content.Append("ET");

            Encoding latin1 = Encoding.GetEncoding("iso-8859-1");
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + latin1.GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream"
            };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(latin1.GetByteCount(pdf.ToString()));
                pdf.Append((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            int xref = latin1.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 " + (objects.Length + 1) + "\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10") + " 00000 n \n");
            pdf.Append("trailer\n<< /Size " + (objects.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return latin1.GetBytes(pdf.ToString());
        }
    }
}
