namespace BrareVia.UI.DesktopX.EasyLinkService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EasyLinkService.IEasyLinkService")]
    public interface IEasyLinkService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEasyLinkService/Login", ReplyAction="http://tempuri.org/IEasyLinkService/LoginResponse")]
        bool Login(out int userId, out string name, out string surname, out string msg, string userName, string password, string hdSerialNo, string pcName, string idAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEasyLinkService/SelectCervedProductUserEnabled", ReplyAction="http://tempuri.org/IEasyLinkService/SelectCervedProductUserEnabledResponse")]
        string SelectCervedProductUserEnabled(int userId, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEasyLinkService/SelectCervedReporRequest", ReplyAction="http://tempuri.org/IEasyLinkService/SelectCervedReporRequestResponse")]
        string SelectCervedReporRequest(int userId, int lastRequestNumber, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEasyLinkService/SelectCervedReporRequestHistory", ReplyAction="http://tempuri.org/IEasyLinkService/SelectCervedReporRequestHistoryResponse")]
        string SelectCervedReporRequestHistory(string vat, string taxCode, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEasyLinkService/GetCervedReporRequest", ReplyAction="http://tempuri.org/IEasyLinkService/GetCervedReporRequestResponse")]
        string GetCervedReporRequest(int reportRequestId, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEasyLinkService/GetCervedGroupReportPDF", ReplyAction="http://tempuri.org/IEasyLinkService/GetCervedGroupReportPDFResponse")]
        string GetCervedGroupReportPDF(long requestCode, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEasyLinkService/GetCervedGroupReportEasyLinkXML", ReplyAction="http://tempuri.org/IEasyLinkService/GetCervedGroupReportEasyLinkXMLResponse")]
        string GetCervedGroupReportEasyLinkXML(int reportRequestId, string username, string password);
    }
}
