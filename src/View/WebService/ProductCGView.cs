namespace BrareVia.UI.DesktopX.View.WebService
{
    /// <summary>
    /// Built by the JSON serializer, which needs the public parameterless constructor.
    /// </summary>
    public class ProductCGView
    {
        /// <summary>
        /// Property ProductCGId
        /// </summary>
        private int _productCGId;
        public int ProductCGId
        {
            get { return _productCGId; }
            set { _productCGId = value; }
        }
        /// <summary>
        /// Property Code
        /// </summary>
        private string _code;
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// Property Name
        /// </summary>
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Property Days
        /// </summary>
        private string _days;
        /// <summary>
        /// Days is text, and GetFileName adds it to the name only when it is non-empty.
        /// </summary>
        public string Days
        {
            get { return _days; }
            set { _days = value; }
        }
        /// <summary>
        /// Costruttore
        /// </summary>
        public ProductCGView()
        {
            // nothing to do.
        }
    }
}
