namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// A station with its VISN.
    /// </summary>
    public class Facility
    {
        public short Sta3n { get; set; }
        public string FacilityName { get; set; }
        public Nullable<short> VISN { get; set; }
    }
}
