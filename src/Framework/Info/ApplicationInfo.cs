using System;
using System.Reflection;
using System.IO;

namespace BrareVia.UI.DesktopX.Framework.Info
{
    public static class ApplicationInfo
    {
        public static Version Version
        {
            get
            {
                // GetCallingAssembly names the assembly whose method invoked this getter, so the
                // result depends on which code reads the property.
                Version version = Assembly.GetCallingAssembly().GetName().Version;
                return version;
            }
        }
        public static string Title
        {
            get
            {
                object[] attributes = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // An empty title attribute is treated the same as a missing one, so both lead
                    // to the file-name fallback below.
                    if (titleAttribute.Title.Length > 0)
                        return titleAttribute.Title;
                }
                // Falls back to the file name of the calling assembly.
                // CodeBase is a URI, so only the final name part is used.
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetCallingAssembly().CodeBase);
            }
        }
        public static string ProductName
        {
            get
            {
                object[] attributes = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // Only the first attribute found is used; with none present the result is "".
                return attributes.Length == 0 ? "" : ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }
        public static string Description
        {
            get
            {
                object[] attributes = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                return attributes.Length == 0 ? "" : ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }
        public static string CopyrightHolder
        {
            get
            {
                object[] attributes = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                return attributes.Length == 0 ? "" : ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }
        public static string CompanyName
        {
            get
            {
                object[] attributes = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                return attributes.Length == 0 ? "" : ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }


    }
}
