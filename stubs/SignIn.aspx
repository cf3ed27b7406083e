<%-- Stand-in for the product's sign-in, which belongs to the larger site: it checks no password. Given a user id
     and a group id, it puts that user into the session as SessionManager.GetLoggedinUser reads it. --%>
<%@ Page Language="C#" %>
<%@ Import Namespace="FT" %>
<%@ Import Namespace="FT.UserBL" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(Request.QueryString["UserId"]))
        {
            User objUser = new User();
            objUser.UserId = Request.QueryString["UserId"];
            objUser.GroupId = Request.QueryString["GroupId"];
            Session[SessionManager.LOGGEDIN_USER] = objUser;
            Response.Redirect("ModifyUserDetails.aspx");
        }
    }
</script>
<!DOCTYPE html>
<html>
<head><title>Sign in</title></head>
<body>
    <form method="get" action="SignIn.aspx">
        User id <input name="UserId" /> Group id <input name="GroupId" />
        <input type="submit" value="Sign in" />
    </form>
</body>
</html>
