using System.Web;
using FT.UserBL;

namespace FT
{
    /// <summary>
    /// What the site keeps in the ASP.NET session.
    /// </summary>
    public static class SessionManager
    {
        /// <summary>
        /// The session key under which sign-in puts the user.
        /// </summary>
        public const string LOGGEDIN_USER = "LoggedinUser";

        /// <summary>
        /// The user signed in for this session, with UserId and GroupId.
        /// </summary>
        public static User GetLoggedinUser
        {
            get { return (User)HttpContext.Current.Session[LOGGEDIN_USER]; }
        }
    }
}
