using System;

namespace BrareVia.UI.DesktopX.View.WebService
{
    /// <summary>
    /// One report request as the service returns it, built by the JSON serializer.
    /// </summary>
    public class ReportRequestCGView
    {
        /// <summary>
        /// Property ReportRequestId
        /// </summary>
        private int _reportRequestId;
        public int ReportRequestId
        {
            get { return _reportRequestId; }
            set { _reportRequestId = value; }
        }
        /// <summary>
        /// Property Status
        /// </summary>
        private int _status;
        /// <summary>
        /// One of the RequestCGStatus values.
        /// </summary>
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// Property VAT
        /// </summary>
        private string _vat;
        public string VAT
        {
            get { return _vat; }
            set { _vat = value; }
        }
        /// <summary>
        /// Property TaxCode
        /// </summary>
        private string _taxCode;
        public string TaxCode
        {
            get { return _taxCode; }
            set { _taxCode = value; }
        }
        /// <summary>
        /// Property CompanyName
        /// </summary>
        private string _companyName;
        public string CompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }
        /// <summary>
        /// Property RequestCode
        /// </summary>
        private long? _requestCode;
        public long? RequestCode
        {
            get { return _requestCode; }
            set { _requestCode = value; }
        }
        /// <summary>
        /// Property ProductCGCode
        /// </summary>
        private int _productCGCode;
        public int ProductCGCode
        {
            get { return _productCGCode; }
            set { _productCGCode = value; }
        }
        /// <summary>
        /// Property ProductCGName
        /// </summary>
        private string _productCGName;
        public string ProductCGName
        {
            get { return _productCGName; }
            set { _productCGName = value; }
        }
        /// <summary>
        /// Property ProductCGDays
        /// </summary>
        private string _productCGDays;
        public string ProductCGDays
        {
            get { return _productCGDays; }
            set { _productCGDays = value; }
        }
        /// <summary>
        /// Property SavingDate
        /// </summary>
        private DateTime _savingDate;
        public DateTime SavingDate
        {
            get { return _savingDate; }
            set { _savingDate = value; }
        }
        /// <summary>
        /// Property ReportDate
        /// </summary>
        private DateTime? _reportDate;
        public DateTime? ReportDate
        {
            get { return _reportDate; }
            set { _reportDate = value; }
        }
        /// <summary>
        /// Property ErrorNumber
        /// </summary>
        private int? _errorNumber;
        public int? ErrorNumber
        {
            get { return _errorNumber; }
            set { _errorNumber = value; }
        }
        /// <summary>
        /// Property ErrorMessage
        /// </summary>
        private string _errorMessage;
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
        /// <summary>
        /// Property User
        /// </summary>
        private string _user;
        /// <summary>
        /// The name of whoever asked for the report.
        /// </summary>
        public string User
        {
            get { return _user; }
            set { _user = value; }
        }
        /// <summary>
        /// Costruttore
        /// </summary>
        public ReportRequestCGView()
        {
            // nothing to do.
        }
    }
}
