extern alias stub;
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BrareVia.UI.DesktopX.Controller.Configuration;
using BrareVia.UI.DesktopX.Model.Security;
using stub::ReportService;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrareVia.UI.DesktopX.Tests
{
    /// <summary>
    /// The report service stand-in started in-process on free loopback ports, with the settings
    /// pointing at it and a fresh save folder.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        /// <summary>
        /// Deferred reports become available 3 seconds after purchase, well inside the 30-second
        /// wait of the poll test.
        /// </summary>
        public static readonly TimeSpan Delay = TimeSpan.FromSeconds(3);

        private readonly ReportServiceHost _host;
        public string WsUrl { get; private set; }
        public string PageUrl { get; private set; }
        public string Folder { get; private set; }

        public ServiceFixture()
        {
            WsUrl = "http://127.0.0.1:" + FreePort() + "/EasyLinkService.svc";
            PageUrl = "http://127.0.0.1:" + FreePort() + "/Easylink.aspx";
            // A new GUID in N form, which is 32 hex digits, keeps each run's folder apart; Dispose
            // deletes it along with the reports saved into it.
            Folder = Path.Combine(Path.GetTempPath(), "brarevia-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            // data.json is read from the test output folder, so it has to be copied there next to
            // the assembly.
            _host = ReportServiceHost.Start(WsUrl, PageUrl, Delay, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"));
        }

        /// <summary>
        /// Points the settings at the stand-in; each test calls it, since others change them.
        /// </summary>
        public void Configure(int lastRequestNumber = 20)
        {
            ConfigurationController.EasyLinkWSUrl = WsUrl;
            ConfigurationController.EasyLinkUrl = PageUrl;
            ConfigurationController.SaveFileFolder = Folder;
            // 20 matches the default that SetAppSettingsDefaultValue stores; a test that lowers
            // the limit is undone by the next test's Configure.
            ConfigurationController.LastRequestNumber = lastRequestNumber;
            ReloadSettings();
        }

        /// <summary>
        /// Mono's ConfigurationManager.RefreshSection does nothing: appSettings, once read, keep
        /// their values until the next start. This drops Mono's cached configuration, as a start does.
        /// </summary>
        public static void ReloadSettings()
        {
            // This relies on the private fields configSystem and cfg; if a runtime lacks either of
            // them, GetField returns null and the line throws NullReferenceException.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(system, null);
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free port; the listener stops at once so that the host
            // can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            _host.Dispose();
            Directory.Delete(Folder, true);
        }

        public static User Mario
        {
            get { return User.Create(1, "mrossi", "rossi2026", "Mario", "Rossi"); }
        }

        public static User Laura
        {
            get { return User.Create(2, "lbianchi", "bianchi2026", "Laura", "Bianchi"); }
        }

        public static object Call(object target, string method, params object[] args)
        {
            // Finds only non-public instance methods: a missing name gives NullReferenceException,
            // an overloaded one AmbiguousMatchException, and an exception thrown inside arrives
            // wrapped in TargetInvocationException.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        public static T Member<T>(object target, string name)
        {
            Type type = target.GetType();
            // Tries a non-public instance field first and falls back to a non-public property of
            // that name; public members are not found.
            FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            return (T)(field != null ? field.GetValue(target) : type.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target));
        }

        /// <summary>
        /// Runs the message loop until the condition holds, so background workers complete.
        /// </summary>
        public static bool PumpUntil(Func<bool> condition, TimeSpan timeout)
        {
            // DoEvents runs the messages queued for this thread, such as callbacks posted back to
            // it. The condition is checked every 50 ms and once more at the end, so false means
            // the timeout passed.
            DateTime end = DateTime.Now + timeout;
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return condition();
        }
    }

    /// <summary>
    /// xunit creates one ServiceFixture for every class marked with Collection("Service").
    /// </summary>
    [CollectionDefinition("Service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }
}
