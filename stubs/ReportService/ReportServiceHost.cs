using System;
using System.Net;
using System.ServiceModel;
using System.Threading;

namespace ReportService
{
    /// <summary>
    /// Runs the web service and the purchase page over one in-memory store until disposed.
    /// </summary>
    public class ReportServiceHost : IDisposable
    {
        private ServiceHost _serviceHost;
        private HttpListener _listener;
        private EasyLinkServiceStub _service;

        public static ReportServiceHost Start(string wsUrl, string pageUrl, TimeSpan delay, string dataFile)
        {
            ReportServiceHost host = new ReportServiceHost();
            host._service = new EasyLinkServiceStub(ReportStore.Load(dataFile, delay));

            host._serviceHost = new ServiceHost(host._service, new Uri(wsUrl));
            host._serviceHost.AddServiceEndpoint(typeof(BrareVia.UI.DesktopX.EasyLinkService.IEasyLinkService), new WSHttpBinding(SecurityMode.None), string.Empty);
            host._serviceHost.Open();

            Uri page = new Uri(pageUrl);
            host._listener = new HttpListener();
            host._listener.Prefixes.Add(page.Scheme + "://" + page.Host + ":" + page.Port + "/");
            host._listener.Start();
            new Thread(host.Listen) { IsBackground = true }.Start();
            return host;
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    // The listener was stopped.
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => _service.AnswerPurchasePage(context));
            }
        }

        public void Dispose()
        {
            _listener.Close();
            _serviceHost.Close();
        }
    }
}
