namespace ALVERO.SALVO.Licensing
{
    /// <summary>
    /// Indicates the type of licensing event
    /// </summary>
    public enum LicenseEventTypeEnum
    {
        /// <summary>
        /// Numbering starts at 1, so a default value of 0 matches no named event.
        /// </summary>
        IssueMachineLicense = 1,
        IssueDBConcurrecyLicense = 2,
        RevokeMachineLicense = 3,
        Reset = 4,
    }

}
