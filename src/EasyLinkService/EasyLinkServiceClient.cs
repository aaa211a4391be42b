/*
 * Generated WCF client proxy for the IEasyLinkService contract. Its constructors hand a binding,
 * endpoint name or address to ClientBase. Each service method forwards its arguments unchanged to
 * base.Channel and returns the reply, and every method except Login returns its result as a
 * string.
 */
namespace BrareVia.UI.DesktopX.EasyLinkService {
    /// <summary>
    /// As a ClientBase, an instance holds a channel that can fault; callers dispose it and, on
    /// error, abort it first, as AuthenticationController does.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EasyLinkServiceClient : System.ServiceModel.ClientBase<IEasyLinkService>, IEasyLinkService {
        
        /// <summary>
        /// Takes the endpoint from the application's configuration file, whereas
        /// Utility.GetWebService uses the binding-and-address constructor.
        /// </summary>
        public EasyLinkServiceClient() {
        }
        
        public EasyLinkServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EasyLinkServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EasyLinkServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EasyLinkServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// The four out values are filled from the service reply; the other five are sent as given,
        /// so callers such as AuthenticationController encrypt them first.
        /// </summary>
        public bool Login(out int userId, out string name, out string surname, out string msg, string userName, string password, string hdSerialNo, string pcName, string idAddress) {
            return base.Channel.Login(out userId, out name, out surname, out msg, userName, password, hdSerialNo, pcName, idAddress);
        }
        
        public string SelectCervedProductUserEnabled(int userId, string username, string password) {
            return base.Channel.SelectCervedProductUserEnabled(userId, username, password);
        }
        
        public string SelectCervedReporRequest(int userId, int lastRequestNumber, string username, string password) {
            return base.Channel.SelectCervedReporRequest(userId, lastRequestNumber, username, password);
        }
        
        public string SelectCervedReporRequestHistory(string vat, string taxCode, string username, string password) {
            return base.Channel.SelectCervedReporRequestHistory(vat, taxCode, username, password);
        }
        
        public string GetCervedReporRequest(int reportRequestId, string username, string password) {
            return base.Channel.GetCervedReporRequest(reportRequestId, username, password);
        }
        
        public string GetCervedGroupReportPDF(long requestCode, string username, string password) {
            return base.Channel.GetCervedGroupReportPDF(requestCode, username, password);
        }
        
        public string GetCervedGroupReportEasyLinkXML(int reportRequestId, string username, string password) {
            return base.Channel.GetCervedGroupReportEasyLinkXML(reportRequestId, username, password);
        }
    }
}
