/*
 * Current usage row per host and user: last logged event time, mean lookup time, and lookup and
 * package counts, each nullable so any may be missing.
 */
namespace SOLMETEC.Models
{
    using System;
    
    public class UspCurrentUsage
    {
        public string HostName { get; set; }
        public string UserID { get; set; }
        public Nullable<System.DateTime> LastLoggedEvent { get; set; }
        public Nullable<double> MeanLookupTime { get; set; }
        public Nullable<int> NumberLookups { get; set; }
        public Nullable<int> NumberPackages { get; set; }
    }
}
