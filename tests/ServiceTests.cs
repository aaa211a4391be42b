using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using BrareVia.UI.DesktopX.Common;
using BrareVia.UI.DesktopX.Controller.HD;
using BrareVia.UI.DesktopX.Controller.Master;
using BrareVia.UI.DesktopX.Controller.Request;
using BrareVia.UI.DesktopX.Controller.Security;
using BrareVia.UI.DesktopX.Model.HD;
using BrareVia.UI.DesktopX.Model.Security;
using BrareVia.UI.DesktopX.Tools;
using BrareVia.UI.DesktopX.View.WebService;
using Xunit;
using static BrareVia.UI.DesktopX.Tests.ServiceFixture;

namespace BrareVia.UI.DesktopX.Tests
{
    [Collection("Service")]
    public class ServiceTests
    {
        private const string ALFA = "01234567890";
        private const string BETA = "09876543210";
        private const string UNKNOWN = "11111111111";

        private readonly ServiceFixture _service;

        /// <summary>
        /// xunit builds a new instance for each test, so Configure runs before every test and
        /// restores settings, such as the limit of 20, that an earlier test changed.
        /// </summary>
        public ServiceTests(ServiceFixture service)
        {
            _service = service;
            _service.Configure();
        }

        /// <summary>
        /// The main window as the login hands it on: the user's requests loaded first.
        /// </summary>
        private static FrmMain OpenMain(User user)
        {
            // Fills ReportRequestCGController.ReportRequestCGCollection for this user before the
            // window is built; the list test expects one row for each entry in it.
            ReportRequestCGController.SelectReportRequestCG(user.UserId, user);
            return new FrmMain(user);
        }

        private static XmlDocument Buy(FrmMain main, string vat, string tax, string productCode, string days)
        {
            // BuyReportHttp is private; it returns the purchase page's XML answer, from which the
            // download test reads RequestId.
            return (XmlDocument)Call(main, "BuyReportHttp", vat, tax, productCode, days);
        }

        /// <summary>
        /// The row that FrmMain adds for a new request, with the purchase's answer applied.
        /// </summary>
        private static RequestCGControl NewRow(FrmMain main, string vat, string productCode, string days, User user)
        {
            // The row starts as NEW with a waiting message; SetReport then applies the purchase
            // answer, and after that the tests read its status and customer name and look for its
            // saved files.
            RequestCGControl row = new RequestCGControl(true, vat, "", productCode, days, "Rapporto", DateTime.Now, "Nuova richiesta in attesa ...",
                RequestCGStatus.NEW, RequestELStatus.NEW, false, user);
            row.SetReport(Buy(main, vat, "", productCode, days));
            return row;
        }

        private static string FileName(RequestCGControl row, TypeFile type)
        {
            // RequestCode is not public on the control, so Member reads it; the tests expect the
            // result to be the name the files were saved under.
            return FileUtility.GetFileName(row.Vat, row.TaxCode, Member<long?>(row, "RequestCode"), row.ProductCGCode, row.ProductCGDays, type);
        }

        [Fact]
        public void Login_accepts_the_user_with_the_machine_details_and_refuses_a_wrong_password()
        {
            HardDisk disk = (HardDisk)typeof(HardDiskController).GetMethod("GetHDDrive", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "C" });
            Assert.Equal("C:", disk.DeviceID);
            Assert.Equal(3u, disk.DriveType);
            Assert.Equal(8, disk.VolumeSerialNumber.Length);

            int userId;
            string name, surname, msg;
            Assert.True(AuthenticationController.Login("mrossi", "rossi2026", disk.VolumeSerialNumber, disk.SystemName, Utility.GetIPAddress(), out userId, out name, out surname, out msg));
            Assert.Equal(1, userId);
            Assert.Equal("Mario Rossi", name + " " + surname);

            // A wrong password fails and sets msg to the message checked below.
            Assert.False(AuthenticationController.Login("mrossi", "wrong", disk.VolumeSerialNumber, disk.SystemName, "", out userId, out name, out surname, out msg));
            Assert.Equal("Nome utente o password errati.", msg);
        }

        [Fact]
        public void Login_loads_the_products_and_the_latest_requests_up_to_LastRequestNumber()
        {
            ProductCGController.SelectProductCGUserEnabled(2, Laura);
            // The ids are sorted before comparing, so the order the list comes in does not matter.
            Assert.Equal(new[] { -1, 1, 2, 3 }, ProductCGController.ProductCGCollection.Select(p => p.ProductCGId).OrderBy(id => id));
            Assert.Equal("30", ProductCGController.GetProductCG(3).Days);

            using (FrmMain main = OpenMain(Laura))
            {
                // 55300 and 55310 have no days, so all three requests become available at once;
                // the tax-code request is bought last.
                Buy(main, ALFA, "", "55300", "");
                Buy(main, BETA, "", "55300", "");
                Buy(main, "", "RSSMRA80A01H501U", "55310", "");
            }
            _service.Configure(lastRequestNumber: 2);
            // With the limit at 2, only Laura's two newest requests come back, newest first: the
            // tax-code company, whose name is already filled in, then BETA.
            ReportRequestCGController.SelectReportRequestCG(2, Laura);

            List<ReportRequestCGView> requests = ReportRequestCGController.ReportRequestCGCollection;
            Assert.Equal(2, requests.Count);
            Assert.Equal("RSSMRA80A01H501U", requests[0].TaxCode);
            Assert.Equal("Mario Rossi Impresa Individuale", requests[0].CompanyName);
            Assert.Equal(BETA, requests[1].VAT);
            Assert.Equal((int)RequestCGStatus.AVAILABLE, requests[1].Status);
            Assert.Equal("Laura Bianchi", requests[1].User);
        }

        [Fact]
        public void Main_list_shows_a_row_per_request_with_its_state_and_the_search_hides_the_others()
        {
            using (FrmMain buyer = OpenMain(Mario))
            {
                Buy(buyer, ALFA, "", "55300", "");
                Buy(buyer, UNKNOWN, "", "55300", "");
            }
            using (FrmMain main = OpenMain(Mario))
            {
                // Showing the form matters, because WinForms reports Visible as false for every
                // control on a form that is not shown, and the search check could then tell
                // nothing apart.
                main.Show();
                List<RequestCGControl> rows = Member<FlowLayoutPanel>(main, "fpMain").Controls.OfType<RequestCGControl>().ToList();
                Assert.Equal(ReportRequestCGController.ReportRequestCGCollection.Count, rows.Count);
                Assert.Equal(RequestCGStatus.ERROR, rows[0].ResultCG);
                Assert.Equal("---", rows[0].CustomerName);
                Assert.Equal(RequestCGStatus.AVAILABLE, rows[1].ResultCG);
                Assert.Equal("Alfa Costruzioni Srl", rows[1].CustomerName);
                Assert.Equal("Mario Rossi", Member<Label>(main, "lbUserName").Text);

                Member<TextBox>(main, "tbSearchText").Text = "alfa";

                // The lower-case search still matches Alfa Costruzioni Srl, so case is ignored;
                // the expected visibility follows Vat because that name belongs to ALFA's rows.
                Assert.All(rows, row => Assert.Equal(row.Vat == ALFA, row.Visible));
            }
        }

        [Fact]
        public void New_request_form_hands_on_the_chosen_product_with_its_code_and_days()
        {
            ProductCGController.SelectProductCGUserEnabled(1, Mario);
            List<string> created = new List<string>();
            using (FrmNewRequest form = new FrmNewRequest(Mario))
            {
                form.OnRequestCreated += (vat, taxCode, code, days, name, open) => created.Add(vat + "|" + code + "|" + days + "|" + name);
                Member<TextBox>(form, "tbVat").Text = BETA;
                // SelectedValue picks the product by ProductCGId from the enabled products loaded
                // above; product 3 is code 55320 with 30 days.
                Member<ComboBox>(form, "cbProductsCG").SelectedValue = 3;

                Assert.True((bool)Call(form, "IsValid"));
                // After IsValid passes, InsertRequest raises OnRequestCreated once with the VAT,
                // code, days and name.
                Call(form, "InsertRequest");
            }
            Assert.Equal(new[] { BETA + "|55320|30|Monitoraggio" }, created);
        }

        [Fact]
        public void History_of_a_company_lists_the_requests_of_every_user_newest_first()
        {
            using (FrmMain main = OpenMain(Mario))
                Buy(main, BETA, "", "55310", "");
            using (FrmMain main = OpenMain(Laura))
                Buy(main, BETA, "", "55300", "");

            List<ReportRequestCGView> history = ReportRequestCGController.SelectReportRequestCG(BETA, "", Mario);

            // Earlier tests may also have bought for BETA, hence at least two; Laura's request
            // comes first because it is the newest.
            Assert.True(history.Count >= 2);
            Assert.All(history, request => Assert.Equal(BETA, request.VAT));
            Assert.Equal("Laura Bianchi", history[0].User);
            Assert.Equal("Mario Rossi", history[1].User);
            Assert.Equal("Rapporto completo", history[1].ProductCGName);
        }

        [Fact]
        public void Purchase_saves_the_PDF_and_XML_and_shows_the_company_or_the_error_of_an_unknown_one()
        {
            using (FrmMain main = OpenMain(Mario))
            {
                RequestCGControl ok = NewRow(main, ALFA, "55300", "", Mario);
                Assert.Equal(RequestCGStatus.AVAILABLE, ok.ResultCG);
                Assert.Equal("Alfa Costruzioni Srl", ok.CustomerName);
                Assert.StartsWith("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(FileName(ok, TypeFile.PDF))));
                Assert.Contains("<CompanyName>Alfa Costruzioni Srl</CompanyName>", File.ReadAllText(FileName(ok, TypeFile.XML)));

                RequestCGControl ko = NewRow(main, UNKNOWN, "55300", "", Mario);
                Assert.Equal(RequestCGStatus.ERROR, ko.ResultCG);
                Assert.Equal("Errore: Nessuna impresa trovata con partita IVA o codice fiscale " + UNKNOWN, Member<Label>(ko, "lblLog").Text);
                Assert.Contains("<Result>KO</Result>", File.ReadAllText(FileName(ko, TypeFile.XML)));
            }
        }

        [Fact]
        public void Deferred_request_is_in_progress_then_picked_up_by_the_poll_with_its_files_saved()
        {
            using (FrmMain buyer = OpenMain(Mario))
            {
                RequestCGControl pending = NewRow(buyer, BETA, "55320", "30", Mario);
                Assert.Equal(RequestCGStatus.PENDING, pending.ResultCG);
                Assert.Equal("Richiesta in differita", pending.CustomerName);
            }

            using (FrmMain main = OpenMain(Mario))
            {
                main.Show();
                RequestCGControl row = Member<FlowLayoutPanel>(main, "fpMain").Controls.OfType<RequestCGControl>().First();
                Assert.Equal(RequestCGStatus.PENDING, row.ResultCG);

                DateTime end = DateTime.Now.AddSeconds(30);
                while (row.ResultCG != RequestCGStatus.AVAILABLE && DateTime.Now < end)
                {
                    // Each round runs one refresh and pumps messages for up to 10 s until
                    // pbRefresh is hidden again; rounds repeat for up to 30 s, since the first
                    // round may come before the 3-second delay is over.
                    Call(main, "RefreshReportRequest");
                    PumpUntil(() => !Member<PictureBox>(row, "pbRefresh").Visible, TimeSpan.FromSeconds(10));
                }

                Assert.Equal(RequestCGStatus.AVAILABLE, row.ResultCG);
                Assert.Equal("Beta Trasporti Spa", row.CustomerName);
                Assert.True(File.Exists(FileName(row, TypeFile.PDF)));
                Assert.Contains("<Days>30</Days>", File.ReadAllText(FileName(row, TypeFile.XML)));
            }
        }

        [Fact]
        public void Download_of_a_request_gives_its_report_or_KO_for_an_unknown_one()
        {
            int id;
            using (FrmMain main = OpenMain(Laura))
                id = int.Parse(Buy(main, "", "RSSMRA80A01H501U", "55310", "").SelectSingleNode("//RequestId").InnerText);

            XmlDocument report = Utility.LoadXmlDocument(ReportRequestCGController.GetReportRequestEasyLinkXML(id, Mario));
            Assert.Equal("OK", report.SelectSingleNode("//Result").InnerText);
            Assert.StartsWith("%PDF", Encoding.ASCII.GetString(Convert.FromBase64String(report.SelectSingleNode("//PDF").InnerText)));

            // An id with no request behind it gives Result KO, not an exception.
            XmlDocument unknown = Utility.LoadXmlDocument(ReportRequestCGController.GetReportRequestEasyLinkXML(9999, Mario));
            Assert.Equal("KO", unknown.SelectSingleNode("//Result").InnerText);
        }
    }
}
