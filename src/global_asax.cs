using System.Web;

namespace ASP
{
    /// <summary>
    /// The site's application class, which the page's generated class casts ApplicationInstance to.
    /// </summary>
    public class global_asax : HttpApplication
    {
    }
}
