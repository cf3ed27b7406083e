namespace FT.UserBL
{
    /// <summary>
    /// A person named on the user's MF holdings: the nominee or the guardian.
    /// </summary>
    public class UserApplicant
    {
        public string ApplicantFirstName { get; set; } = string.Empty;
        public string ApplicantLastName { get; set; } = string.Empty;
        public string ApplicantRelation { get; set; } = string.Empty;
        public string ApplicantDOB { get; set; } = string.Empty;
        public string ApplicantAddress { get; set; } = string.Empty;
        public string ApplicantPANNo { get; set; } = string.Empty;
    }
}
