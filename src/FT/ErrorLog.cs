using System;
using System.IO;
using FT.GenericBL;

namespace FT
{
    /// <summary>
    /// Writes the errors of the pages to the log file that GenericConfigManager.ERROR_LOG_FILE names.
    /// </summary>
    public static class ErrorLog
    {
        private static readonly object objLogLock = new object();

        /// <summary>
        /// Method:WriteLog
        /// Input: strPageName, strMethodName, bStackTraceStatus, ex
        /// Output: Void
        /// Desc: Appends an entry: time, page, method and message, with the stack trace when bStackTraceStatus is set.
        /// </summary>
        public static void WriteLog(string strPageName, string strMethodName, bool bStackTraceStatus, Exception ex)
        {
            string strEntry = string.Format("{0:dd-MM-yyyy HH:mm:ss} | {1} | {2} | {3}{4}", DateTime.Now, strPageName, strMethodName, ex.Message, Environment.NewLine);
            if (bStackTraceStatus)
            {
                strEntry += ex.StackTrace + Environment.NewLine;
            }
            lock (objLogLock)
            {
                File.AppendAllText(GenericConfigManager.ERROR_LOG_FILE, strEntry);
            }
        }
    }
}
