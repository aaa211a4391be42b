/*
 * Defines three exception types for connection failures, named for the internet connection, the
 * site and the web service. All three are nested inside one container class.
 */
using System;

namespace BrareVia.UI.DesktopX.Controller.Connection
{
    /// <summary>
    /// Serves only as an enclosing scope, so the types are written as
    /// ConnectionControllerException.ConnectionControllerInternetException and so on; the class
    /// itself is not an exception.
    /// </summary>
    public class ConnectionControllerException
    {
        public ConnectionControllerException()
        {
        }

        /// <summary>
        /// Each nested type offers the three usual Exception constructors and passes the message
        /// and inner exception straight to the base class.
        /// </summary>
        public class ConnectionControllerInternetException : Exception
        {
            public ConnectionControllerInternetException()
            {
            }

            public ConnectionControllerInternetException(string message)
                : base(message)
            {
            }

            public ConnectionControllerInternetException(string message, Exception innerException)
                : base(message, innerException)
            {
            }
        }
        public class ConnectionControllerSiteException : Exception
        {
            public ConnectionControllerSiteException()
            {
            }

            public ConnectionControllerSiteException(string message)
                : base(message)
            {
            }

            public ConnectionControllerSiteException(string message, Exception innerException)
                : base(message, innerException)
            {
            }
        }
        public class ConnectionControllerWebServiceException : Exception
        {
            public ConnectionControllerWebServiceException()
            {
            }

            public ConnectionControllerWebServiceException(string message)
                : base(message)
            {
            }

            public ConnectionControllerWebServiceException(string message, Exception innerException)
                : base(message, innerException)
            {
            }
        }

    }
}
