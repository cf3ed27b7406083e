using System;
using System.Web.UI;
using FT.GenericBL;

namespace FT
{
    /// <summary>
    /// The base class of the site's pages.
    /// </summary>
    public class BasePage : Page
    {
        /// <summary>
        /// The query as the client sent it, without the leading '?'. It stays null when the request
        /// had no encrypted query, so OnPreRender then leaves the path alone.
        /// </summary>
        private string strClientQuery;

        /// <summary>
        /// Method:OnPreInit
        /// Input: e
        /// Output: Void
        /// Desc: Decrypts an encrypted query string, so that Request.QueryString holds its names when the page loads.
        /// A query string that doesn't decrypt is logged, and the page opens as one without it.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            try
            {
                string strEncrypted = Request.QueryString[CryptoQueryStringHandler.QUERYSTRING_NAME];
                if (strEncrypted != null)
                {
                    // Url.Query is not empty here because the encrypted name was found.
                    // Substring(1) drops its '?'.
                    strClientQuery = Request.Url.Query.Substring(1);
                    // Runs before Init and Load, so the page's code reads the decrypted names from
                    // Request.QueryString.
                    Context.RewritePath(Request.Path, string.Empty, CryptoQueryStringHandler.DecryptQueryStrings(strEncrypted, GenericConfigManager.QUERYSTRING_KEY));
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("BasePage", "OnPreInit", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }
            // Runs after the rewrite, and also after a failed decryption, so the page still goes
            // through its life cycle.
            base.OnPreInit(e);
        }

        /// <summary>
        /// Method:OnPreRender
        /// Input: e
        /// Output: Void
        /// Desc: Puts the encrypted query string back, so that the form posts back to it and not to the decrypted one.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            if (strClientQuery != null)
            {
                Context.RewritePath(Request.Path, string.Empty, strClientQuery);
            }
            base.OnPreRender(e);
        }
    }
}
