using System;
using BrareVia.UI.DesktopX.EasyLinkService;
using BrareVia.UI.DesktopX.Model.Security;
using BrareVia.UI.DesktopX.Tools;
using BrareVia.UI.DesktopX.Framework.Security;

namespace BrareVia.UI.DesktopX.Controller.Security
{
    /// <summary>
    /// Login sends every credential and machine detail encrypted, matching the other service calls.
    /// </summary>
    public static class AuthenticationController
    {
        public static bool Login(string username, string password, string hdSerialNo, string pcName, string ipAddress, out int userId, out string name, out string surname, out string msg)
        {
            using (EasyLinkServiceClient webService = Utility.GetWebService())
            {
                try
                {
                    return webService.Login(out userId, out name, out surname, out msg,
                                            Cryptography.Encrypt(username), Cryptography.Encrypt(password), Cryptography.Encrypt(hdSerialNo), Cryptography.Encrypt(pcName), Cryptography.Encrypt(ipAddress));
                }
                catch (Exception ex)
                {
                    // Any exception, including a transport fault, becomes a failed login. The
                    // exception message goes to msg and userId is set to -1. The client is
                    // aborted, so disposing a faulted channel does not throw.
                    webService.Abort();
                    msg = ex.Message;
                    userId = -1;
                    name = string.Empty;
                    surname = string.Empty;
                    return false;
                }
            }
        }
    }
}
