// Stand-in for the remote report service, which can't be had here. It serves, on loopback
// addresses taken from the command line, both parts the desktop program talks to: the WCF web
// service of src/EasyLinkService (WSHttpBinding without security) and the HTTP purchase page
// that FrmMain.BuyReportHttp calls. Users, products and companies come from data.json; the
// requests live in memory while it runs. It prints a line for each call it answers.
//
//   mono ReportService.exe [--ws URL] [--page URL] [--delay SECONDS] [--data FILE]
using System;
using System.IO;
using System.Threading;

namespace ReportService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string wsUrl = "http://127.0.0.1:8733/EasyLinkService.svc";
            string pageUrl = "http://127.0.0.1:8734/Easylink.aspx";
            // Long enough that the main window's 60-second poll is what picks a deferred report up.
            int delaySeconds = 90;
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json");

            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--ws": wsUrl = args[i + 1]; break;
                    case "--page": pageUrl = args[i + 1]; break;
                    case "--delay": delaySeconds = int.Parse(args[i + 1]); break;
                    case "--data": dataFile = args[i + 1]; break;
                    default: throw new ArgumentException("Unknown option " + args[i]);
                }
            }

            using (ReportServiceHost.Start(wsUrl, pageUrl, TimeSpan.FromSeconds(delaySeconds), dataFile))
            {
                Console.WriteLine("Web service:   " + wsUrl);
                Console.WriteLine("Purchase page: " + pageUrl);
                Console.WriteLine("Deferred reports ready after " + delaySeconds + " s");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
