/*
 * Report row giving UniqueVeterans for a station along with its District, VISNFY17 and RDP; only
 * VISNFY17 and Sta3n are nullable.
 */
namespace SOLMETEC.Models
{
    using System;
    
    public class UspUniqueVeteran
    {
        public long ID { get; set; }
        public string District { get; set; }
        public Nullable<short> VISNFY17 { get; set; }
        public Nullable<short> Sta3n { get; set; }
        public string Station { get; set; }
        public int RDP { get; set; }
        public int UniqueVeterans { get; set; }
    }
}
