namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// One station of a user, merged from the directory and the stored authorizations.
    /// </summary>
    [Serializable]
    public class UserFacility
    {
        public short sta3n { get; set; }
        public string sta6a { get; set; }
        public string StationName { get; set; }
        public string LocationName { get; set; }
        public Nullable<System.DateTime> LastAuthDateTime { get; set; }
        public Nullable<bool> ViaB { get; set; }
        public bool PHIPII { get; set; }
        public string VIAToken { get; set; }
        public Nullable<System.DateTime> VIATokenExpiration { get; set; }
        public bool Admin { get; set; }
        public Nullable<short> VISN { get; set; }
    }
}
