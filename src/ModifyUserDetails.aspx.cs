/*
 * Lets the logged-in user view and edit two groups of their own details, contact details and
 * nominee/guardian details, on separate views of a MultiView chosen from a menu. On a first load,
 * Page_Load picks the view from the "Index" query value and calls SetActiveViewIndex. It then
 * calls PopulatePageDetails, which binds the dropdowns from cached master tables and fills the
 * fields from a User object built from the session identity. Each submit handler builds a fresh
 * User from the session identity and one group of form fields, saves it, and shows the first
 * response message. The reset handlers redirect back to this page through CallURL, with a query
 * string produced by CryptoQueryStringHandler, so the page loads again on the chosen view.
 */
using System;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
using System.Web.UI;
using System.Data;
using FT;
using FT.GenericBL;
using FT.UserBL;
using FT.TradingBL;

public partial class ModifyUserDetails : BasePage
{
    /// <summary>
    /// Set separately in PopulatePageDetails and in each submit handler; no handler relies on a
    /// value left here by another.
    /// </summary>
    private User objUser = null;
    string strClientId = string.Empty;
    string strGroupId = string.Empty;
    /// <summary>
    /// Because it is static, this field belongs to the class, not to one page instance, so every
    /// request to this page reads and writes the same variable. It is only assigned during a first
    /// load in Page_Load.
    /// </summary>
    static int iActiveViewIndex;

    /// <summary>
    /// Method:Page_Load
    /// Input: sender,e
    /// Output: Void
    /// Desc: Method to Populate the Control while the page is loading.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if (!Page.IsPostBack)
            {
                // Shows view 0 by default when there is no usable "Index" value.
                iActiveViewIndex = 0;
                mvModifyUserDetails.ActiveViewIndex = iActiveViewIndex;
                // Today's server date as day-month-year with hyphens and a four-digit year.
                hidDate.Value = DateTime.Now.ToString("dd-MM-yyyy");

                if (Request.QueryString["Index"] != null && Request.QueryString["Index"].Trim() != "")
                {
                    // A non-numeric value makes Convert.ToInt32 throw. The catch below logs it, so
                    // neither SetActiveViewIndex nor PopulatePageDetails runs and the fields stay
                    // empty.
                    iActiveViewIndex = Convert.ToInt32(Request.QueryString["Index"]);
                    lblMessage.Text = string.Empty;
                    lblMessageMFDetails.Text = string.Empty;
                }
                // The view is set before the data is loaded, so an index with no matching menu
                // item throws before any field is filled.
                SetActiveViewIndex(iActiveViewIndex);
                PopulatePageDetails();
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("ModifyUserDetails", "Page_Load", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    /// <summary>
    /// Method:SetActiveViewIndex
    /// Input: iActiveIndex
    /// Output: Void
    /// Desc: To Selected the Menu Item Based On the iActiveIndex
    /// </summary>
    private void SetActiveViewIndex(int iActiveIndex)
    {
        // Maps a view index to a menu item. Views 0 and 1 use the item with the same index, and
        // view 2 shares item 1; for example, Index=2 shows view 2 with menu item 1 selected. The
        // focus calls only place the cursor for views 0 and 1.
        int iMenuIndex = iActiveIndex;

        if (iActiveIndex == 0)
        {
            txtAdd1.Focus();
        }
        else if (iActiveIndex == 1)
        {
            txtMFNomineeFName.Focus();
        }

        if (iActiveIndex == 2)
        {
            iMenuIndex = iActiveIndex - 1;
        }

        MnuModifyUser.Items[iMenuIndex].Selected = true;
        mvModifyUserDetails.ActiveViewIndex = iActiveIndex;
    }

    /// <summary>
    /// Method:MnuModifyUser_MenuItemClick
    /// Input: sender,e
    /// Output: Void
    /// Desc: To Populate the appropriate control when the menu header is clicked
    /// </summary>
    protected void MnuModifyUser_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // The menu item's Value is taken as the view index. Values other than 0 or 1 switch
            // the view without setting focus.
            int iActiveIndex = Convert.ToInt32(e.Item.Value);
            mvModifyUserDetails.ActiveViewIndex = iActiveIndex;

            switch (iActiveIndex)
            {
                case 0:
                    txtAdd1.Focus();
                    break;
                case 1:
                    txtMFNomineeFName.Focus();
                    break;
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("ModifyUserDetails", "MnuModifyUser_MenuItemClick", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }
    #region delegate methods
    /// <summary>
    /// Method:PopulatePageDetails
    /// Input: None
    /// Output: Void
    /// Desc: Method to Bind Data Retrieved from the backend.
    /// </summary>
    private void PopulatePageDetails()
    {
        #region Populate Dropdowns
        // Binding must come before the SelectedValue assignments below. Once a list is bound, a
        // stored code that is missing from its master table throws, which ends the fill early.
        PopulateDropdownList(ddlState, CacheManager.GetStateMasterFromCache(), "sStateDesc", "sStateCode");
        PopulateDropdownList(ddlCity, CacheManager.GetCityMasterFromCache(), "sCityDesc", "sCityCode");
        PopulateDropdownList(ddlOccupation, CacheManager.GetOccupationMasterFromCache(), "sOccupationDesc", "sOccupationCode");
        PopulateDropdownList(ddlTaxStatus, CacheManager.GetTaxStatusMasterFromCache(), "sTaxStatusDesc", "sTaxStatusCode");
        #endregion

        objUser = new User(SessionManager.GetLoggedinUser.UserId, SessionManager.GetLoggedinUser.GroupId);
        
        // If loading the modified details reports failure, the object is replaced with a new User
        // built from the same ids, and the fields are filled from that object instead.
        GenericResponse objResponse = objUser.GetModifiedDetails();
        if (!objResponse.ResponseStatus)
        {
            objUser = new User(SessionManager.GetLoggedinUser.UserId, SessionManager.GetLoggedinUser.GroupId);
        }

        #region Populating Contact Controls
        // These strings are trimmed without a null check. A null value throws, the exception is
        // logged by Page_Load, and every control after it stays unfilled.
        txtAdd1.Text = objUser.AddressLine1.Trim();
        txtAdd2.Text = objUser.AddressLine2.Trim();
        txtAdd3.Text = objUser.AddressLine3.Trim();
        ddlState.SelectedValue = objUser.State.Trim();
        ddlCity.SelectedValue = objUser.City.Trim();
        txtPINCode.Text = objUser.PINCode.Trim();

        // Phone, mobile and email are held compressed, so they go through UnCompress only when
        // present. btnSubmit_Click applies the matching Compress before saving.
        if (objUser.Phone != null && objUser.Phone != "")
        {
            txtResiPhone.Text = GenericMethods.UnCompress(objUser.Phone);
        }
        if (objUser.MobileNo != null && objUser.MobileNo != "")
        {
            txtMobileNo.Text = GenericMethods.UnCompress(objUser.MobileNo);
        }
        
        txtResiFax.Text = objUser.Fax.Trim();

        if (objUser.EMailId != null && objUser.EMailId != "")
        {
            txtEmail.Text = GenericMethods.UnCompress(objUser.EMailId);
        }

        ddlOccupation.SelectedValue = objUser.Occupation.Trim();
        ddlTaxStatus.SelectedValue = objUser.TaxStatus.Trim();
        lblRequestStatus.Text = objUser.RequestStatus.Trim();
        lblModifiedDate.Text = objUser.Date.Trim();
        lblReason.Text = objUser.Reason.Trim();
        #endregion

        // Copied as stored, without trimming.
        hidInvDate.Value = objUser.DateOfBirth;

        #region Populating MF Details Controls
        // MFNominee and MFGuardian must both be non-null here, because their members are read
        // directly.
        txtMFNomineeFName.Text = objUser.MFNominee.ApplicantFirstName.Trim();
        txtMFNomineeLName.Text = objUser.MFNominee.ApplicantLastName.Trim();
        txtMFNomineeRelation.Text = objUser.MFNominee.ApplicantRelation.Trim();
        // The date inputs are HtmlInputText controls, so their content is read and written through
        // Value rather than Text.
        txtMFNomineeDOB.Value = objUser.MFNominee.ApplicantDOB.Trim();
        txtMFNomineeAdd.Text = objUser.MFNominee.ApplicantAddress.Trim();
        txtMFGuardianFName.Text = objUser.MFGuardian.ApplicantFirstName.Trim();
        txtMFGuardianLName.Text = objUser.MFGuardian.ApplicantLastName.Trim();
        txtMFGuardianPANNo.Text = objUser.MFGuardian.ApplicantPANNo.Trim();
        txtMFGuardianDOB.Value = objUser.MFGuardian.ApplicantDOB.Trim();
        txtMFGuardianAdd.Text = objUser.MFGuardian.ApplicantAddress.Trim();
        lblMFDetailsStatus.Text = objUser.MFDetailsRequestStatus.Trim();
        lblMFDetailsReason.Text = objUser.MFDetailsReason.Trim();
        lblMFDetailsDate.Text = objUser.MFDetailsDate.Trim();
        #endregion
    }

    /// <summary>
    /// Method:PopulateDropdownList
    /// Input: ddlTarget, dtSource,strTextFieldName, strValueFieldName
    /// Output: void
    /// Desc: To Bind data to the dropdownlist based the Input parameters
    /// </summary>
    private void PopulateDropdownList(DropDownList ddlTarget, DataTable dtSource, string strTextFieldName, string strValueFieldName)
    {
        // DataTextField is the text shown to the user. DataValueField is the code that
        // SelectedValue is matched against and that is posted back on submit.
        ddlTarget.DataSource = dtSource;
        ddlTarget.DataTextField = strTextFieldName;
        ddlTarget.DataValueField = strValueFieldName;
        ddlTarget.DataBind();
    }
    #endregion

    /// <summary>
    /// Method:btnSubmit_Click
    /// Input: sender,e
    /// Output: Void
    /// Desc: method to send to save details entered using User Object.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            // A new User is built from the session identity rather than reusing the loaded one.
            // The logged-in user is recorded both as the owner and as EnteredBy.
            objUser = new User();
            objUser.UserId = SessionManager.GetLoggedinUser.UserId;
            objUser.GroupId = SessionManager.GetLoggedinUser.GroupId;
            objUser.EnteredBy = SessionManager.GetLoggedinUser.UserId;

            //populating Controls value 
            objUser.AddressLine1 = txtAdd1.Text.Trim().ToUpper();
            objUser.AddressLine2 = txtAdd2.Text.Trim().ToUpper();
            objUser.AddressLine3 = txtAdd3.Text.Trim().ToUpper();
            objUser.State = ddlState.SelectedValue.Trim();
            objUser.City = ddlCity.SelectedValue.Trim();
            objUser.PINCode = txtPINCode.Text.Trim();
            // Phone, mobile and email are compressed to match the UnCompress step used when
            // loading; fax and PIN code are saved as plain text. Address lines are upper-cased,
            // while the other fields keep their case.
            objUser.Phone = GenericMethods.Compress(txtResiPhone.Text.Trim());
            objUser.MobileNo = GenericMethods.Compress(txtMobileNo.Text.Trim());
            objUser.Fax = txtResiFax.Text.Trim();
            objUser.EMailId = GenericMethods.Compress(txtEmail.Text.Trim());
            objUser.Occupation = ddlOccupation.SelectedValue;
            objUser.TaxStatus = ddlTaxStatus.SelectedValue;

            // Both outcomes show the first message, so Messages must contain at least one entry.
            // An empty list throws, the exception is logged, and the label keeps its old text.
            GenericResponse response = objUser.SaveModifiedContactDetails();
            if (response.ResponseStatus)
            {
                lblMessage.Text = Convert.ToString(response.Messages[0]);
            }
            else
            {
                lblMessage.Text = Convert.ToString(response.Messages[0]);
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("ModifyUserDetails", "btnSubmit_Click", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    /// <summary>
    /// Method:btnSubmitMFDetails_Click
    /// Input: sender,e
    /// Output: Void
    /// Desc: method to send to save details entered using User Object.
    /// Invokes: Calls the Business layer it-self for database operation
    /// </summary>
    protected void btnSubmitMFDetails_Click(object sender, EventArgs e)
    {
        try
        {
            // Only the nominee and guardian are set on this User. The contact fields are left at
            // their defaults, because this save handles only the MF details.
            objUser = new User();
            objUser.UserId = SessionManager.GetLoggedinUser.UserId;
            objUser.GroupId = SessionManager.GetLoggedinUser.GroupId;
            objUser.EnteredBy = SessionManager.GetLoggedinUser.UserId;

            objUser.MFNominee = new UserApplicant();
            objUser.MFNominee.ApplicantFirstName = txtMFNomineeFName.Text.ToUpper().Trim();
            objUser.MFNominee.ApplicantLastName = txtMFNomineeLName.Text.ToUpper().Trim();
            objUser.MFNominee.ApplicantDOB = txtMFNomineeDOB.Value.Trim();
            objUser.MFNominee.ApplicantAddress = txtMFNomineeAdd.Text.ToUpper().Trim();
            // Unlike the names and address, the relation is not upper-cased.
            objUser.MFNominee.ApplicantRelation = txtMFNomineeRelation.Text.Trim();
            
            objUser.MFGuardian = new UserApplicant();
            objUser.MFGuardian.ApplicantFirstName = txtMFGuardianFName.Text.ToUpper().Trim();
            objUser.MFGuardian.ApplicantLastName = txtMFGuardianLName.Text.ToUpper().Trim();
            objUser.MFGuardian.ApplicantPANNo = txtMFGuardianPANNo.Text.Trim().ToUpper();
            objUser.MFGuardian.ApplicantDOB = txtMFGuardianDOB.Value.Trim();
            objUser.MFGuardian.ApplicantAddress = txtMFGuardianAdd.Text.ToUpper().Trim();
            
            // The message is handled as in btnSubmit_Click: the first entry is shown whether the
            // save succeeded or failed.
            GenericResponse response = objUser.SaveModifiedMFDetails();

            if (response.ResponseStatus)
            {
                lblMessageMFDetails.Text = Convert.ToString(response.Messages[0]);
            }
            else
            {
                lblMessageMFDetails.Text = Convert.ToString(response.Messages[0]);
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("ModifyUserDetails", "btnSubmitMFDetails_Click", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }
    
    /// <summary>
    /// Method:btnReset_Click
    /// Input: sender,e
    /// Output: Void
    /// Desc: Method to reset the form by using CallURL
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        try
        {
            // These locals shadow the class fields with the same names, so the fields are not
            // changed here.
            string strClientId = SessionManager.GetLoggedinUser.UserId;
            string strGroupId = SessionManager.GetLoggedinUser.GroupId;
            // "0" brings the page back on the contact details view, with freshly loaded values.
            CallURL(strClientId, strGroupId,"0");
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("ModifyUserDetails", "btnReset_Click", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    /// <summary>
    /// Method:btnResetMFDetails_Click
    /// Input: sender,e
    /// Output: Void
    /// Desc: Method to reset the form by using CallURL
    /// </summary>
    protected void btnResetMFDetails_Click(object sender, EventArgs e)
    {
        try
        {
            string strClientId = SessionManager.GetLoggedinUser.UserId;
            string strGroupId = SessionManager.GetLoggedinUser.GroupId;
            // "1" brings the page back on the nominee and guardian view.
            CallURL(strClientId, strGroupId, "1");
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("ModifyUserDetails", "btnResetMFDetails_Click", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }
    
    /// <summary>
    /// Method:CallURL
    /// Input: strUserID, strGroupID, strIndex
    /// Output: Void
    /// Desc: Method to call the URL of the page and reset the page
    /// </summary>
    private void CallURL(string strUserID, string strGroupID,string strIndex)
    {
        // "Index" is the key that Page_Load reads to choose the view.
        NameValueCollection parameters = new NameValueCollection();
        parameters.Add("strUserID", strUserID);
        parameters.Add("strGroupID", strGroupID);
        parameters.Add("Index", strIndex);
        string url = "?" + CryptoQueryStringHandler.EncryptQueryStrings(parameters,GenericConfigManager.QUERYSTRING_KEY);
        // Passing false to Redirect lets the current request finish normally instead of ending it.
        // The redirect then sends the browser to a fresh GET request, which counts as a first
        // load.
        Response.Redirect(string.Format("{0}{1}", "ModifyUserDetails.aspx", url), false);
    }
}
