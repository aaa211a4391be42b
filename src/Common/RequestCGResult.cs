/*
 * Groups one request control with its two results, an XML document and a report view, into one
 * object. The object is built in a single constructor call and then read or updated through its
 * public properties.
 */
using BrareVia.UI.DesktopX.View.WebService;
using System.Xml;

namespace BrareVia.UI.DesktopX.Common
{
    /// <summary>
    /// Every property has a public setter, so the three values can be replaced after construction;
    /// the protected parameterless constructor is reachable only from subclasses.
    /// </summary>
    public class RequestCGResult
    {
        /// <summary>
        /// Property Request
        /// </summary>
        private RequestCGControl _request;
        public RequestCGControl Request
        {
            get { return _request; }
            set { _request = value; }
        }
        /// <summary>
        /// Property ResultEL
        /// </summary>
        private XmlDocument _resultEL;
        public XmlDocument ResultEL
        {
            get { return _resultEL; }
            set { _resultEL = value; }
        }
        /// <summary>
        /// Property ResultCG
        /// </summary>
        private ReportRequestCGView _resultCG;
        public ReportRequestCGView ResultCG
        {
            get { return _resultCG; }
            set { _resultCG = value; }
        }
        /// <summary>
        /// Costruttore
        /// </summary>
        protected RequestCGResult()
        {
            // nothing to do.
        }
        /// <summary>
        /// Stores the three arguments as given; none of them is checked, so any may be null.
        /// </summary>
        public RequestCGResult(RequestCGControl request, XmlDocument resultEL, ReportRequestCGView resultCG)
        {
            Request = request;
            ResultEL = resultEL;
            ResultCG = resultCG;
        }
    }
}
