namespace SOLMETEC.Models
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// One recorded disclosure of a patient's records (accounting of disclosures).
    /// </summary>
    [Serializable]
    public class Disclosure
    {
        public int DisclosureId { get; set; }
        public string PatientIcn { get; set; }
        public string PatientName { get; set; }
        public Nullable<System.DateTime> DisclosureDateTime { get; set; }
        /// <summary>
        /// The person or organisation the records were given to.
        /// </summary>
        public string MadeTo { get; set; }
        public string Purpose { get; set; }
        /// <summary>
        /// What the package held.
        /// </summary>
        public string Contents { get; set; }
        public string UserId { get; set; }
        public short Sta3n { get; set; }
        public Nullable<short> VISN { get; set; }
        public string StationName { get; set; }
        public ICollection<Nature> Natures { get; set; }
        public IList<AdditionalObject> AdditionalObjects { get; set; }
    }
}
