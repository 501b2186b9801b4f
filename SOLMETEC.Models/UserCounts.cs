namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// Number of application users per station.
    /// </summary>
    public class UserCounts
    {
        public Nullable<short> Sta3n { get; set; }
        public string Station { get; set; }
        public int NumberOfUsers { get; set; }
    }
}
