namespace SOLMETEC.Models
{
    /// <summary>
    /// Number of users with log entries in the last 30 days.
    /// </summary>
    public class ActiveUserCount
    {
        public int ActiveUsers { get; set; }
    }
}
