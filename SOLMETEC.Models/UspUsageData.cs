/*
 * Usage report row for a user and station at a TimeGroup timestamp with a nullable count N; the
 * repository UsageData call returns these.
 */
namespace SOLMETEC.Models
{
    using System;
    
    public class UspUsageData
    {
        public long ID { get; set; }
        public string UserID { get; set; }
        public Nullable<short> Sta3n { get; set; }
        public Nullable<System.DateTime> TimeGroup { get; set; }
        public Nullable<int> N { get; set; }
        public string StaffName { get; set; }
        public string Station { get; set; }
    }
}
