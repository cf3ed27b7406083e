/*
 * Keeps one user's current contact and MF nominee/guardian details, loaded from the Users table of
 * the data file, and adds requests to change them to the ContactRequest and MFRequest tables. Each
 * call rereads the whole file into a new DataSet, and FindLatestRow picks the last row that
 * matches UserId and GroupId, so both must be set before any read or save. A save reads, appends
 * one "Pending" row and writes the whole file back. It does all three under the static
 * objDataLock, so concurrent saves cannot drop each other's rows.
 */
using System;
using System.Data;
using FT.GenericBL;

namespace FT.UserBL
{
    /// <summary>
    /// A user of the site: current contact and MF nominee/guardian details, and the requests to modify them.
    /// </summary>
    public class User
    {
        /// <summary>
        /// Static, so every User instance in the application shares it. SaveRequest holds it around
        /// ReadData, which takes it again; C# locks are reentrant on the same thread, so this
        /// nesting does not deadlock.
        /// </summary>
        private static readonly object objDataLock = new object();

        #region Properties
        /// <summary>
        /// Every string detail starts empty, so an unknown user, or a request that holds no row,
        /// leaves values of "" rather than null.
        /// </summary>
        public string UserId { get; set; } = string.Empty;
        public string GroupId { get; set; } = string.Empty;
        public string EnteredBy { get; set; } = string.Empty;
        public string AddressLine1 { get; set; } = string.Empty;
        public string AddressLine2 { get; set; } = string.Empty;
        public string AddressLine3 { get; set; } = string.Empty;
        public string State { get; set; } = string.Empty;
        public string City { get; set; } = string.Empty;
        public string PINCode { get; set; } = string.Empty;
        public string Phone { get; set; } = string.Empty;
        public string MobileNo { get; set; } = string.Empty;
        public string Fax { get; set; } = string.Empty;
        public string EMailId { get; set; } = string.Empty;
        public string Occupation { get; set; } = string.Empty;
        public string TaxStatus { get; set; } = string.Empty;
        public string RequestStatus { get; set; } = string.Empty;
        public string Date { get; set; } = string.Empty;
        public string Reason { get; set; } = string.Empty;
        public string DateOfBirth { get; set; } = string.Empty;
        public string MFDetailsRequestStatus { get; set; } = string.Empty;
        public string MFDetailsReason { get; set; } = string.Empty;
        public string MFDetailsDate { get; set; } = string.Empty;
        /// <summary>
        /// Both applicants start as empty objects, so ReadMFDetails and WriteMFDetails never start
        /// from a null nominee or guardian.
        /// </summary>
        public UserApplicant MFNominee { get; set; } = new UserApplicant();
        public UserApplicant MFGuardian { get; set; } = new UserApplicant();
        #endregion

        /// <summary>
        /// Leaves every detail empty. Before GetModifiedDetails or a save, the caller must set
        /// UserId and GroupId, because FindLatestRow matches rows on them.
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// Method:User
        /// Input: strUserId, strGroupId
        /// Output: None
        /// Desc: Loads the current details of the user; an unknown user keeps them empty.
        /// </summary>
        public User(string strUserId, string strGroupId)
        {
            UserId = strUserId;
            GroupId = strGroupId;
            // When the Users table holds several rows for the pair, the last one is used.
            DataRow drUser = FindLatestRow(ReadData().Tables["Users"]);
            if (drUser != null)
            {
                ReadContactDetails(drUser);
                ReadMFDetails(drUser);
                // Only the Users row supplies the date of birth; neither request table has a
                // column that is read into it.
                DateOfBirth = Convert.ToString(drUser["sDateOfBirth"]);
            }
        }

        #region Modification requests
        /// <summary>
        /// Method:GetModifiedDetails
        /// Input: None
        /// Output: GenericResponse
        /// Desc: Lays the user's latest contact details request and latest MF details request over the current details,
        /// with their status, date and reason. ResponseStatus is false when the user has no request.
        /// </summary>
        public GenericResponse GetModifiedDetails()
        {
            GenericResponse objResponse = new GenericResponse();
            // Both request tables come from the same read of the file.
            DataSet dsData = ReadData();
            DataRow drContactRequest = FindLatestRow(dsData.Tables["ContactRequest"]);
            DataRow drMFRequest = FindLatestRow(dsData.Tables["MFRequest"]);
            // When one kind of request is absent, that group of fields keeps what the instance
            // already held. For example, a user with only an MF request keeps the Users-row
            // contact details, and RequestStatus stays "".
            if (drContactRequest != null)
            {
                // The requested values replace the current ones on this instance, so after this
                // call the object no longer holds the approved details.
                ReadContactDetails(drContactRequest);
                RequestStatus = Convert.ToString(drContactRequest["sRequestStatus"]);
                Date = Convert.ToString(drContactRequest["sDate"]);
                Reason = Convert.ToString(drContactRequest["sReason"]);
            }
            if (drMFRequest != null)
            {
                ReadMFDetails(drMFRequest);
                MFDetailsRequestStatus = Convert.ToString(drMFRequest["sRequestStatus"]);
                MFDetailsDate = Convert.ToString(drMFRequest["sDate"]);
                MFDetailsReason = Convert.ToString(drMFRequest["sReason"]);
            }
            // True when either request exists, so one request alone is enough for success.
            objResponse.ResponseStatus = drContactRequest != null || drMFRequest != null;
            objResponse.Messages.Add(objResponse.ResponseStatus ? "The latest modification requests are shown." : "No modification request was found.");
            return objResponse;
        }

        /// <summary>
        /// Method:SaveModifiedContactDetails
        /// Input: None
        /// Output: GenericResponse
        /// Desc: Saves a request to modify the user's contact details.
        /// </summary>
        public GenericResponse SaveModifiedContactDetails()
        {
            // WriteContactDetails is passed as the Action that fills the request row's detail
            // columns.
            return SaveRequest("ContactRequest", WriteContactDetails, "contact details");
        }

        /// <summary>
        /// Method:SaveModifiedMFDetails
        /// Input: None
        /// Output: GenericResponse
        /// Desc: Saves a request to modify the user's MF nominee and guardian details.
        /// </summary>
        public GenericResponse SaveModifiedMFDetails()
        {
            return SaveRequest("MFRequest", WriteMFDetails, "MF nominee and guardian details");
        }

        /// <summary>
        /// Method:SaveRequest
        /// Input: strTableName, actWriteDetails, strDetailsName
        /// Output: GenericResponse
        /// Desc: Adds a pending request, dated today and entered by EnteredBy, to the table; fails for an unknown user.
        /// </summary>
        private GenericResponse SaveRequest(string strTableName, Action<DataRow> actWriteDetails, string strDetailsName)
        {
            // ResponseStatus defaults to false, so the early return for an unknown user reports
            // failure.
            GenericResponse objResponse = new GenericResponse();
            // The lock covers the read, the append and the write. Without it, two saves could each
            // read the old file, and the second write would drop the first save's row.
            lock (objDataLock)
            {
                DataSet dsData = ReadData();
                // A request is saved only for a pair that has a row in Users.
                if (FindLatestRow(dsData.Tables["Users"]) == null)
                {
                    objResponse.Messages.Add(string.Format("User {0} of group {1} was not found: the request was not saved.", UserId, GroupId));
                    // Returning here also releases the lock.
                    return objResponse;
                }
                DataRow drRequest = dsData.Tables[strTableName].NewRow();
                drRequest["sUserId"] = UserId;
                drRequest["sGroupId"] = GroupId;
                // This copies this instance's property values into the row's detail columns.
                actWriteDetails(drRequest);
                drRequest["sEnteredBy"] = EnteredBy;
                drRequest["sRequestStatus"] = "Pending";
                // Uses the same dd-MM-yyyy text form that GetModifiedDetails hands back as Date or
                // MFDetailsDate.
                drRequest["sDate"] = DateTime.Now.ToString("dd-MM-yyyy");
                drRequest["sReason"] = string.Empty;
                dsData.Tables[strTableName].Rows.Add(drRequest);
                // The schema is written inline, so the next ReadXml rebuilds every table and
                // column from it. That includes a request table that still has no rows, which
                // dsData.Tables[strTableName] needs.
                dsData.WriteXml(GenericConfigManager.DATA_FILE, XmlWriteMode.WriteSchema);
            }
            objResponse.ResponseStatus = true;
            objResponse.Messages.Add(string.Format("Your request to modify your {0} is saved and pending approval.", strDetailsName));
            return objResponse;
        }
        #endregion

        #region Data access
        /// <summary>
        /// Method:ReadData
        /// Input: None
        /// Output: DataSet
        /// Desc: The data file, read with its schema.
        /// </summary>
        private static DataSet ReadData()
        {
            // Each call returns a new DataSet, and no copy is kept between calls.
            DataSet dsData = new DataSet();
            // Holding the lock keeps a read from overlapping SaveRequest's rewrite of the file.
            lock (objDataLock)
            {
                dsData.ReadXml(GenericConfigManager.DATA_FILE);
            }
            return dsData;
        }

        /// <summary>
        /// Method:FindLatestRow
        /// Input: dtSource
        /// Output: DataRow
        /// Desc: The last row of the table for this user and group, or null.
        /// </summary>
        private DataRow FindLatestRow(DataTable dtSource)
        {
            DataRow drLatest = null;
            // This is a full scan with no early exit, so the last match in file order wins.
            // SaveRequest appends rows, so the last match is the most recently saved one.
            foreach (DataRow drRow in dtSource.Rows)
            {
                // The comparison is ordinal and case-sensitive. Convert.ToString turns a DBNull id
                // into "", so such a row matches only an empty UserId or GroupId.
                if (Convert.ToString(drRow["sUserId"]) == UserId && Convert.ToString(drRow["sGroupId"]) == GroupId)
                {
                    drLatest = drRow;
                }
            }
            return drLatest;
        }

        private void ReadContactDetails(DataRow drSource)
        {
            // Convert.ToString turns a DBNull cell into "". A column missing from the table throws
            // instead.
            AddressLine1 = Convert.ToString(drSource["sAddressLine1"]);
            AddressLine2 = Convert.ToString(drSource["sAddressLine2"]);
            AddressLine3 = Convert.ToString(drSource["sAddressLine3"]);
            State = Convert.ToString(drSource["sState"]);
            City = Convert.ToString(drSource["sCity"]);
            PINCode = Convert.ToString(drSource["sPINCode"]);
            Phone = Convert.ToString(drSource["sPhone"]);
            MobileNo = Convert.ToString(drSource["sMobileNo"]);
            Fax = Convert.ToString(drSource["sFax"]);
            EMailId = Convert.ToString(drSource["sEMailId"]);
            Occupation = Convert.ToString(drSource["sOccupation"]);
            TaxStatus = Convert.ToString(drSource["sTaxStatus"]);
        }

        private void WriteContactDetails(DataRow drTarget)
        {
            drTarget["sAddressLine1"] = AddressLine1;
            drTarget["sAddressLine2"] = AddressLine2;
            drTarget["sAddressLine3"] = AddressLine3;
            drTarget["sState"] = State;
            drTarget["sCity"] = City;
            drTarget["sPINCode"] = PINCode;
            drTarget["sPhone"] = Phone;
            drTarget["sMobileNo"] = MobileNo;
            drTarget["sFax"] = Fax;
            drTarget["sEMailId"] = EMailId;
            drTarget["sOccupation"] = Occupation;
            drTarget["sTaxStatus"] = TaxStatus;
        }

        private void ReadMFDetails(DataRow drSource)
        {
            // The prefixes select two parallel sets of columns in the same row.
            MFNominee = ReadApplicant(drSource, "sNominee");
            MFGuardian = ReadApplicant(drSource, "sGuardian");
        }

        private void WriteMFDetails(DataRow drTarget)
        {
            // Uses the same prefixes as ReadMFDetails, so a saved request reads back into the same
            // applicant.
            WriteApplicant(drTarget, "sNominee", MFNominee);
            WriteApplicant(drTarget, "sGuardian", MFGuardian);
        }

        /// <summary>
        /// Method:ReadApplicant
        /// Input: drSource, strPrefix
        /// Output: UserApplicant
        /// Desc: The nominee or guardian in the columns that begin with strPrefix.
        /// </summary>
        private static UserApplicant ReadApplicant(DataRow drSource, string strPrefix)
        {
            UserApplicant objApplicant = new UserApplicant();
            // The column name is the prefix joined to the suffix. For example, "sNominee" +
            // "FirstName" gives "sNomineeFirstName", and "sGuardian" + "PANNo" gives
            // "sGuardianPANNo".
            objApplicant.ApplicantFirstName = Convert.ToString(drSource[strPrefix + "FirstName"]);
            objApplicant.ApplicantLastName = Convert.ToString(drSource[strPrefix + "LastName"]);
            objApplicant.ApplicantRelation = Convert.ToString(drSource[strPrefix + "Relation"]);
            objApplicant.ApplicantDOB = Convert.ToString(drSource[strPrefix + "DOB"]);
            objApplicant.ApplicantAddress = Convert.ToString(drSource[strPrefix + "Address"]);
            objApplicant.ApplicantPANNo = Convert.ToString(drSource[strPrefix + "PANNo"]);
            return objApplicant;
        }

        private static void WriteApplicant(DataRow drTarget, string strPrefix, UserApplicant objApplicant)
        {
            // Mirrors ReadApplicant column for column. A column added in one method must also be
            // added in the other.
            drTarget[strPrefix + "FirstName"] = objApplicant.ApplicantFirstName;
            drTarget[strPrefix + "LastName"] = objApplicant.ApplicantLastName;
            drTarget[strPrefix + "Relation"] = objApplicant.ApplicantRelation;
            drTarget[strPrefix + "DOB"] = objApplicant.ApplicantDOB;
            drTarget[strPrefix + "Address"] = objApplicant.ApplicantAddress;
            drTarget[strPrefix + "PANNo"] = objApplicant.ApplicantPANNo;
        }
        #endregion
    }
}
