/*
 * Exercises User, GenericMethods and CryptoQueryStringHandler the way the page calls them, against
 * the data file copied into the test folder. The first test writes pending contact and MF requests
 * for U1003 in G02, then reloads that user to check that the saved requests replace the current
 * values. The other User tests check the cases where there is no request or the user is not found.
 * The last two tests check that compression and query-string encryption round-trip.
 */
using System;
using System.Collections.Specialized;
using FT;
using FT.GenericBL;
using FT.UserBL;
using Xunit;

/// <summary>
/// The business classes as the page uses them, on the copy of the data file in the test's folder.
/// </summary>
public class UserTests
{
    [Fact]
    public void SavedRequestsAreLaidOverTheCurrentDetails()
    {
        User objUser = new User();
        objUser.UserId = "U1003";
        objUser.GroupId = "G02";
        objUser.EnteredBy = "U1003";
        objUser.AddressLine1 = "9 ASHRAM ROAD";
        // The mobile number is saved in compressed form, so the check below uncompresses it before
        // comparing.
        objUser.MobileNo = GenericMethods.Compress("9825099999");
        Assert.True(objUser.SaveModifiedContactDetails().ResponseStatus);
        objUser.MFNominee.ApplicantFirstName = "RAVI";
        objUser.MFGuardian.ApplicantPANNo = "AAAPP1111A";
        Assert.True(objUser.SaveModifiedMFDetails().ResponseStatus);

        // Loading by id and group gives the stored details, so the address is still the old one
        // until GetModifiedDetails applies the saved requests.
        User objLoaded = new User("U1003", "G02");
        Assert.Equal("7 CG ROAD", objLoaded.AddressLine1);
        Assert.True(objLoaded.GetModifiedDetails().ResponseStatus);
        // The saved date is expected in dd-MM-yyyy form, so a run that passes midnight between the
        // save and this line would not match.
        string strToday = DateTime.Now.ToString("dd-MM-yyyy");
        Assert.Equal(new[] { "9 ASHRAM ROAD", "9825099999", "Pending", strToday },
            new[] { objLoaded.AddressLine1, GenericMethods.UnCompress(objLoaded.MobileNo), objLoaded.RequestStatus, objLoaded.Date });
        Assert.Equal(new[] { "RAVI", "AAAPP1111A", "Pending", strToday },
            new[] { objLoaded.MFNominee.ApplicantFirstName, objLoaded.MFGuardian.ApplicantPANNo, objLoaded.MFDetailsRequestStatus, objLoaded.MFDetailsDate });
        // Date of birth was not part of either request, so it keeps its stored value after the
        // requests are applied.
        Assert.Equal("05-01-1968", objLoaded.DateOfBirth);
    }

    [Fact]
    public void UserWithNoRequestKeepsCurrentDetails()
    {
        User objUser = new User("U1001", "G01");
        // With no saved request, GetModifiedDetails reports false and leaves every loaded value in
        // place, including an empty RequestStatus.
        Assert.False(objUser.GetModifiedDetails().ResponseStatus);
        Assert.Equal(new[] { "12 MG ROAD", "9820012345", "SUNITA", "" },
            new[] { objUser.AddressLine1, GenericMethods.UnCompress(objUser.MobileNo), objUser.MFNominee.ApplicantFirstName, objUser.RequestStatus });
    }

    [Fact]
    public void SavingForAnUnknownUserFails()
    {
        User objUser = new User();
        objUser.UserId = "U1001";
        // U1001 belongs to G01, so pairing it with G02 makes the lookup fail and the first message
        // say "not found".
        objUser.GroupId = "G02";
        GenericResponse objResponse = objUser.SaveModifiedContactDetails();
        Assert.False(objResponse.ResponseStatus);
        Assert.Contains("not found", Convert.ToString(objResponse.Messages[0]));
    }

    [Fact]
    public void CompressRoundTrips()
    {
        string strCompressed = GenericMethods.Compress("ramesh.sharma@example.com");
        Assert.DoesNotContain("ramesh", strCompressed);
        Assert.Equal("ramesh.sharma@example.com", GenericMethods.UnCompress(strCompressed));
    }

    [Fact]
    public void EncryptedQueryStringHidesNamesAndValuesAndDecryptsOnlyWithItsKey()
    {
        NameValueCollection nvcParameters = new NameValueCollection { { "strUserID", "U1001" }, { "strGroupID", "G01" }, { "Index", "1" } };
        string strQuery = CryptoQueryStringHandler.EncryptQueryStrings(nvcParameters, "key one");
        foreach (string strText in new[] { "strUserID", "U1001", "G01", "Index" })
        {
            Assert.DoesNotContain(strText, strQuery);
        }
        // The value after the first '=' is URL-escaped, so it is unescaped before it is decrypted.
        string strEncrypted = Uri.UnescapeDataString(strQuery.Substring(strQuery.IndexOf('=') + 1));
        Assert.Equal("strUserID=U1001&strGroupID=G01&Index=1", CryptoQueryStringHandler.DecryptQueryStrings(strEncrypted, "key one"));

        Assert.ThrowsAny<Exception>(() => CryptoQueryStringHandler.DecryptQueryStrings(strEncrypted, "key two"));
        // A leading 'A' becomes 'B' and any other first character becomes 'A', so the text always
        // changes and decryption must throw.
        string strAltered = (strEncrypted[0] == 'A' ? "B" : "A") + strEncrypted.Substring(1);
        Assert.ThrowsAny<Exception>(() => CryptoQueryStringHandler.DecryptQueryStrings(strAltered, "key one"));
    }
}
