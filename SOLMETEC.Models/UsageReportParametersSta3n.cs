namespace SOLMETEC.Models
{
    /// <summary>
    /// A station that appears in the access log, for the usage report's station filter.
    /// </summary>
    public class UsageReportParametersSta3n
    {
        public short Sta3n { get; set; }
        public string Station { get; set; }
    }
}
