using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace BrareVia.UI.DesktopX.Controller.Connection
{
    /// <summary>
    /// Groups reachability checks; the public check never probes the network.
    /// </summary>
    public  class ConnectionController
    {
        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
        static extern bool InternetGetConnectedState(out int Description, int ReservedValue);

        /// <summary>
        /// Verifica se ci sia una connesione viva
        /// </summary>
        /// <returns></returns>
        public static bool IsConnectedToInternet()
        {
            // Always reports a connection, whatever the network state, so callers cannot rely on
            // it to detect an outage.
            return true;
        }

        /// <summary>
        /// Metodo estremamente veloce e potente per verificare l'effettiva raggiungibilità dell'indirizzo.
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private static bool isValidPingInternet(string url)
        {
            // Pings only the host part of the URL. A host that drops ICMP reads as unreachable
            // even if its web server answers.
            bool result = false;
            Uri uri = new Uri(url);
            System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();
            try
            {
                // Any failure, including an unresolvable host, is swallowed and yields false.
                PingReply reply = p.Send(uri.Host);

                if (reply.Status == IPStatus.Success)
                    return true;
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Metodo lento per verificare l'effettiva raggiungibilità dell'indirizzo. 
        /// (Oltre a verificare la connesione ad Internet va verificato se il sito sia raggiungibile).
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private static bool isValidHttpWebRequest(string url)
        {
            bool result = false;
            try
            {
                Uri uri = new Uri(url);
                // Treats any response except 404 as reachable. Redirects are not followed, so a
                // 301 or 302 counts as success.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
                request.AllowAutoRedirect = false;  // Non segue i moved permanently
                request.Timeout = 10000;  			// Timeout di 10 secondi
                // GetResponse throws for most error statuses, including 404, so those also end in
                // the catch and return false.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                if (response.StatusCode == HttpStatusCode.NotFound) //Pagina non trovata
                {
                    response.Close();
                    return false;
                }
                else
                {
                    response.Close();
                    return true;
                }
            }
            catch
            {
                //Errore 
            }

            return result;
        }  	
    }
}
