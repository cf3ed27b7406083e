/*
 * Runs the site as a separate process and drives it over HTTP the way a browser would. Each test
 * signs in, follows redirects, and posts the form back with the inputs and selections scraped from
 * the returned HTML. The tests check which tab shows, the values loaded from the data file, the
 * saved pending requests, and that a Reset redirects to an encrypted query string. One SiteFixture
 * serves every test in PageTests. Each test gets its own HttpClient and so its own cookies and
 * session.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

/// <summary>
/// Starts the site with the README's start command on port 8090 for the page's tests, and stops it after them.
/// </summary>
public sealed class SiteFixture : IDisposable
{
    /// <summary>
    /// The port matches the PORT value passed to start.sh below.
    /// </summary>
    public const string SITE = "http://127.0.0.1:8090/";
    private readonly Process procSite;

    public SiteFixture()
    {
        ProcessStartInfo psiStart = new ProcessStartInfo("bash", "start.sh") { UseShellExecute = false };
        // start.sh is run from four folders above the test's output folder.
        psiStart.WorkingDirectory = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        psiStart.EnvironmentVariables["PORT"] = "8090";
        procSite = Process.Start(psiStart);
        using (HttpClient client = new HttpClient())
        {
            // The loop makes up to 180 tries, one second apart, and gives up early if the process
            // has exited.
            for (int iTry = 0; iTry < 180 && !procSite.HasExited; iTry++)
            {
                try
                {
                    // When the site is not yet listening, .Result throws an AggregateException.
                    // That exception is swallowed so the next try can run.
                    if (client.GetAsync(SITE + "SignIn.aspx").Result.StatusCode == HttpStatusCode.OK) return;
                }
                catch (AggregateException)
                {
                }
                Thread.Sleep(1000);
            }
        }
        // The process is stopped here because a constructor that throws returns no object that
        // anyone could dispose.
        Dispose();
        throw new InvalidOperationException("The site did not start.");
    }

    public void Dispose()
    {
        // Runs kill with the process id, then waits for the site process itself to end.
        Process.Start("kill", procSite.Id.ToString()).WaitForExit();
        procSite.WaitForExit();
    }
}

/// <summary>
/// The page's tasks, as a browser does them against the started site: GETs and postbacks.
/// </summary>
public class PageTests : IClassFixture<SiteFixture>
{
    /// <summary>
    /// The cookie container carries the session cookie from sign-in to the next requests. Automatic
    /// redirects are off so that PostBack can read the Location header itself.
    /// </summary>
    private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false })
    {
        BaseAddress = new Uri(SiteFixture.SITE)
    };
    /// <summary>
    /// Holds the Location of the last PostBack, or "" when it did not redirect; AssertEncrypted
    /// reads it.
    /// </summary>
    private string strLocation;

    private string Get(string strUrl)
    {
        HttpResponseMessage response = client.GetAsync(strUrl).Result;
        // Follows only 302 responses, recursively. Any other status returns its body.
        return response.StatusCode == HttpStatusCode.Redirect ? Get(response.Headers.Location.ToString()) : response.Content.ReadAsStringAsync().Result;
    }

    /// <summary>
    /// Posts the form back as a browser does: its inputs and selected options, with these fields set.
    /// </summary>
    private string PostBack(string strPage, params string[] arrFields)
    {
        Dictionary<string, string> dicFields = new Dictionary<string, string>();
        // Text and hidden inputs are collected, which covers the page's hidden state fields. An
        // input without a value attribute is posted as "".
        foreach (Match mInput in Regex.Matches(strPage, "<input (?=[^>]*type=\"(?:text|hidden)\")[^>]*>"))
        {
            // Values are HTML-decoded because the page encodes them inside attributes.
            dicFields[Regex.Match(mInput.Value, "name=\"([^\"]*)\"").Groups[1].Value] = WebUtility.HtmlDecode(Regex.Match(mInput.Value, "value=\"([^\"]*)\"").Groups[1].Value);
        }
        foreach (Match mSelect in Regex.Matches(strPage, "<select name=\"(\\w+)\".*?</select>", RegexOptions.Singleline))
        {
            // The pattern expects selected to come just before value. A select with no selected
            // option is posted as "".
            dicFields[mSelect.Groups[1].Value] = Regex.Match(mSelect.Value, "selected=\"selected\" value=\"([^\"]*)\"").Groups[1].Value;
        }
        // arrFields holds name/value pairs, and later pairs override scraped values. An odd count
        // throws on the missing value.
        for (int i = 0; i < arrFields.Length; i += 2)
        {
            dicFields[arrFields[i]] = arrFields[i + 1];
        }
        // The form's action is decoded because "&" in it is written as "&amp;".
        string strAction = WebUtility.HtmlDecode(Regex.Match(strPage, "<form method=\"post\" action=\"([^\"]*)\"").Groups[1].Value);
        HttpResponseMessage response = client.PostAsync(strAction, new FormUrlEncodedContent(dicFields)).Result;
        // Convert.ToString turns a missing Location into "", which the next line treats as no
        // redirect.
        strLocation = Convert.ToString(response.Headers.Location);
        return strLocation != string.Empty ? Get(strLocation) : response.Content.ReadAsStringAsync().Result;
    }

    private static string Label(string strPage, string strId)
    {
        // Returns the text of the element with this id up to the next tag, or "" when there is no
        // such element.
        return Regex.Match(strPage, "id=\"" + strId + "\">([^<]*)<").Groups[1].Value;
    }

    private static void AssertTab(string strPage, int iTab)
    {
        // Tab 0 shows txtAdd1 and tab 1 shows txtMFNomineeFName, and each check requires exactly
        // the expected one. Any other index asserts that neither is shown.
        Assert.Equal(iTab == 0, strPage.Contains("id=\"txtAdd1\""));
        Assert.Equal(iTab == 1, strPage.Contains("id=\"txtMFNomineeFName\""));
    }

    [Fact]
    public void OpenShowsDetailsListsAndTabOfIndex()
    {
        // Sign-in redirects to the modify page, and Get follows the redirect.
        string strPage = Get("SignIn.aspx?UserId=U1001&GroupId=G01");
        AssertTab(strPage, 0);
        // The expected values are upper-case as held in the data file. The unselected KERALA
        // option checks that the whole state list is bound, not just the user's own state.
        foreach (string strShown in new[] { "value=\"12 MG ROAD\"", "value=\"9820012345\"", "value=\"ramesh.sharma@example.com\"",
            "selected=\"selected\" value=\"MH\">MAHARASHTRA", "selected=\"selected\" value=\"MUM\">MUMBAI",
            "selected=\"selected\" value=\"SER\">SERVICE", "selected=\"selected\" value=\"IND\">INDIVIDUAL", "value=\"KL\">KERALA" })
        {
            Assert.Contains(strShown, strPage);
        }
        // Index=1 asks for the MF tab directly.
        strPage = Get("ModifyUserDetails.aspx?Index=1");
        AssertTab(strPage, 1);
        Assert.Contains("value=\"SUNITA\"", strPage);
        Assert.Contains("value=\"ABCPS1234K\"", strPage);
    }

    [Fact]
    public void MenuSwitchesTabs()
    {
        // Posting __EVENTTARGET and __EVENTARGUMENT imitates a click on the menu item with that
        // index.
        string strPage = PostBack(Get("SignIn.aspx?UserId=U1001&GroupId=G01"), "__EVENTTARGET", "MnuModifyUser", "__EVENTARGUMENT", "1");
        AssertTab(strPage, 1);
        AssertTab(PostBack(strPage, "__EVENTTARGET", "MnuModifyUser", "__EVENTARGUMENT", "0"), 0);
    }

    [Fact]
    public void SubmitContactDetailsSavesRequest()
    {
        // Each saving test uses its own user, so its new request cannot change what the other
        // tests expect for U1001.
        string strPage = PostBack(Get("SignIn.aspx?UserId=U1002&GroupId=G01"), "txtAdd1", "21 Linking Road", "txtMobileNo", "9447099999", "btnSubmit", "Submit");
        Assert.Contains("saved", Label(strPage, "lblMessage"));

        strPage = Get("ModifyUserDetails.aspx");
        // The address was entered in mixed case and is expected back in upper case.
        Assert.Contains("value=\"21 LINKING ROAD\"", strPage);
        Assert.Contains("value=\"9447099999\"", strPage);
        Assert.Equal("Pending", Label(strPage, "lblRequestStatus"));
        // Compares against the same dd-MM-yyyy form that SaveRequest writes.
        Assert.Equal(DateTime.Now.ToString("dd-MM-yyyy"), Label(strPage, "lblModifiedDate"));
    }

    [Fact]
    public void SubmitMFDetailsSavesRequest()
    {
        // The MF fields are present only on tab 1, so the test switches tabs before filling them.
        string strPage = PostBack(Get("SignIn.aspx?UserId=U1003&GroupId=G02"), "__EVENTTARGET", "MnuModifyUser", "__EVENTARGUMENT", "1");
        strPage = PostBack(strPage, "txtMFNomineeFName", "Kavya", "txtMFGuardianPANNo", "aaapp1111a", "btnSubmitMFDetails", "Submit");
        Assert.Contains("saved", Label(strPage, "lblMessageMFDetails"));

        strPage = Get("ModifyUserDetails.aspx?Index=1");
        Assert.Contains("value=\"KAVYA\"", strPage);
        Assert.Contains("value=\"AAAPP1111A\"", strPage);
        Assert.Equal("Pending", Label(strPage, "lblMFDetailsStatus"));
        Assert.Equal(DateTime.Now.ToString("dd-MM-yyyy"), Label(strPage, "lblMFDetailsDate"));
    }

    [Fact]
    public void ResetOpensContactTabAfresh()
    {
        string strPage = PostBack(Get("SignIn.aspx?UserId=U1001&GroupId=G01"), "txtAdd1", "CHANGED", "btnReset", "Reset");
        AssertEncrypted();
        AssertTab(strPage, 0);
        Assert.Contains("value=\"12 MG ROAD\"", strPage);
    }

    [Fact]
    public void ResetOpensMFTabAfresh()
    {
        string strPage = PostBack(Get("SignIn.aspx?UserId=U1001&GroupId=G01"), "__EVENTTARGET", "MnuModifyUser", "__EVENTARGUMENT", "1");
        strPage = PostBack(strPage, "txtMFNomineeFName", "CHANGED", "btnResetMFDetails", "Reset");
        AssertEncrypted();
        AssertTab(strPage, 1);
        Assert.Contains("value=\"SUNITA\"", strPage);
        // The search starts at "<form", so it covers the form and its action URL. The action must
        // not carry the user id in plain text.
        Assert.DoesNotContain("U1001", strPage.Substring(strPage.IndexOf("<form")));
    }

    private void AssertEncrypted()
    {
        // TrimStart accepts a Location that starts with "/" as well as a relative one.
        Assert.StartsWith("ModifyUserDetails.aspx?q=", strLocation.TrimStart('/'));
        // Neither the names nor the values of the query may appear in plain text in the redirect.
        foreach (string strText in new[] { "strUserID", "U1001", "G01", "Index" })
        {
            Assert.DoesNotContain(strText, strLocation);
        }
        // the site's key is its own, not the placeholder that Web.config ships with
        string strEncrypted = Uri.UnescapeDataString(strLocation.Substring(strLocation.IndexOf("q=") + 2));
        Assert.ThrowsAny<Exception>(() => FT.CryptoQueryStringHandler.DecryptQueryStrings(strEncrypted, "<QUERYSTRING_KEY>"));
    }
}
