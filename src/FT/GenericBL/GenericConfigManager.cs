using System;
using System.Configuration;
using System.IO;

namespace FT.GenericBL
{
    /// <summary>
    /// The site's settings, read from the appSettings of Web.config.
    /// </summary>
    public static class GenericConfigManager
    {
        /// <summary>
        /// Whether ErrorLog writes the stack trace of an exception.
        /// </summary>
        public static bool EXCEPTION_STACKTRACE_STATUS
        {
            // Convert.ToBoolean gives false for a missing setting, so the stack trace is left out.
            // A value other than true or false throws FormatException.
            get { return Convert.ToBoolean(ConfigurationManager.AppSettings["ExceptionStackTraceStatus"]); }
        }

        /// <summary>
        /// The data file: the masters, the users and their modification requests.
        /// </summary>
        public static string DATA_FILE
        {
            get { return GetPath("DataFile"); }
        }

        /// <summary>
        /// The file that ErrorLog appends to.
        /// </summary>
        public static string ERROR_LOG_FILE
        {
            get { return GetPath("ErrorLogFile"); }
        }

        /// <summary>
        /// The secret key that the pages encrypt their query strings with.
        /// </summary>
        public static string QUERYSTRING_KEY
        {
            // Null when the setting is absent.
            get { return ConfigurationManager.AppSettings["QueryStringKey"]; }
        }

        /// <summary>
        /// Method:GetPath
        /// Input: strKey
        /// Output: string
        /// Desc: The full path of the file that the setting strKey names, relative to the application's folder.
        /// </summary>
        private static string GetPath(string strKey)
        {
            // A missing setting passes null, and Path.Combine throws for null. A rooted path in
            // the setting is returned as it stands, ignoring the application folder.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings[strKey]);
        }
    }
}
