namespace SOLMETEC.Models
{
    /// <summary>
    /// A user that appears in the access log, for the usage report's user filter.
    /// </summary>
    public class UsageReportParametersUser
    {
        public string UserID { get; set; }
        public string StaffName { get; set; }
    }
}
