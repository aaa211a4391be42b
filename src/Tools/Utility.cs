/*
 * Shared helpers for talking to the web service and handling its data. GetWebService builds a
 * client from the URL in ConfigurationController and chooses transport security when that URL
 * contains https. The controllers call it inside a using block and exchange JSON strings, which
 * JsonDeserialize turns into typed objects. LoadXmlDocument parses XML delivered as bytes, and
 * GetIPAddress looks up the first IPv4 address of this machine.
 */
using System;
using System.Net.Mail;
using System.Net;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using BrareVia.UI.DesktopX.EasyLinkService;
using System.Text;
using BrareVia.UI.DesktopX.Controller.Configuration;
using System.Management;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using System.Net.NetworkInformation;

namespace BrareVia.UI.DesktopX.Tools
{
    public static class Utility
    {
        public static EasyLinkServiceClient GetWebService()
        {
            //Binding
            EndpointAddress objEndPoint = new EndpointAddress(ConfigurationController.EasyLinkWSUrl);
            // A new binding and client are built on every call, so a changed EasyLinkWSUrl takes
            // effect on the next request; the caller owns the returned client and must dispose it.
            WSHttpBinding wsHttpBinding = new WSHttpBinding();
            wsHttpBinding.Name = "EasyLinkBinding";
            // The same five-minute limit applies to closing, opening, receiving and sending.
            wsHttpBinding.CloseTimeout = TimeSpan.FromMinutes(5);
            wsHttpBinding.OpenTimeout = TimeSpan.FromMinutes(5);
            wsHttpBinding.ReceiveTimeout = TimeSpan.FromMinutes(5);
            wsHttpBinding.SendTimeout = TimeSpan.FromMinutes(5);
            wsHttpBinding.AllowCookies = false;
            wsHttpBinding.BypassProxyOnLocal = false;
            wsHttpBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // Size and reader quotas are raised to int.MaxValue so that large replies, such as
            // long JSON strings, are not rejected by the smaller default limits.
            wsHttpBinding.MaxBufferPoolSize = int.MaxValue;
            wsHttpBinding.MaxReceivedMessageSize = int.MaxValue;
            wsHttpBinding.MessageEncoding = WSMessageEncoding.Text;
            wsHttpBinding.TextEncoding = System.Text.Encoding.UTF8;
            wsHttpBinding.UseDefaultWebProxy = true;
            wsHttpBinding.ReaderQuotas.MaxDepth = int.MaxValue;
            wsHttpBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            wsHttpBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            wsHttpBinding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            wsHttpBinding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

            if (ConfigurationController.EasyLinkWSUrl.Contains("https://"))
                wsHttpBinding.Security.Mode = SecurityMode.Transport;
            else
                wsHttpBinding.Security.Mode = SecurityMode.None;

            // These Basic transport credentials take effect only under Transport mode; with
            // SecurityMode.None they are not used.
            wsHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            wsHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            wsHttpBinding.Security.Transport.Realm = "";

            EasyLinkServiceClient webService = new EasyLinkServiceClient(wsHttpBinding, objEndPoint);
            webService.Endpoint.Behaviors.Add(new NoSynchronizationContextBehavior());
            
            // Credentials are set under the same https condition that chose the security mode
            // above, so they are only supplied when Transport mode is on.
            if (ConfigurationController.EasyLinkWSUrl.Contains("https://"))
            {
                webService.ClientCredentials.UserName.UserName = "<SERVICE_USERNAME>";
                webService.ClientCredentials.UserName.Password = "<SERVICE_PASSWORD>";
            }
            
            return webService;
        }

        /// <summary>
       /// Caricamento file xml passato come array di byte
       /// </summary>
       /// <param name="file"></param>
       /// <returns></returns>
        public static XmlDocument LoadXmlDocument(byte[] file)
        {
            MemoryStream streamElGroupReport = new MemoryStream(file);
            // StreamReader detects a byte order mark and otherwise reads the bytes as UTF-8.
            StreamReader readerElGroupReport = new StreamReader(streamElGroupReport);
            string elGroupReportString = readerElGroupReport.ReadToEnd();

            XmlDocument elGroupReport = new XmlDocument();
            // A null resolver stops the parser from fetching external DTDs or entities that the
            // document refers to.
            elGroupReport.XmlResolver = null;
            elGroupReport.LoadXml(elGroupReportString);
            return elGroupReport;
        }

        /// <summary>
        /// Metodo di deserializzazione del json
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="jsonString"></param>
        /// <returns></returns>
        public static T JsonDeserialize<T>(this string jsonString)
        {
            // We want to be able to flag any target type (this also works for any .Net managed type)
            var ser = new DataContractJsonSerializer(typeof(T));

            // Codifica la stringa in base all'impostazione corrente del visore per consentire l'analisi sintattica
            var stream = new MemoryStream(Encoding.UTF8.GetBytes(jsonString));

            // Now that we have a stream with the correct data and the correct type we can do some deserialisation                            
            T data = (T)ser.ReadObject(stream);
            return data;
        }

        public static string GetIPAddress()
        {
            System.Net.IPHostEntry host;
            host = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
            foreach (System.Net.IPAddress ip in host.AddressList)
            {
                // Skips IPv6 and other address families; the first IPv4 entry in the host's
                // address list is returned, and an empty string if there is none.
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            return string.Empty;
        }
    }
}
