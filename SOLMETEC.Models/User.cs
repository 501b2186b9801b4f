namespace SOLMETEC.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The signed-in application user with the facilities known for them, keyed by sta3n.
    /// </summary>
    [Serializable]
    public class User
    {
        public int ApplicationUserID { get; set; }
        public string DomainPlusNetworkUserName { get; set; }
        public bool CanCreateAnnouncement { get; set; }
        public bool CanViewReports { get; set; }
        public string Name { get; set; }
        public IDictionary<short, UserFacility> Facilities { get; set; }
        public short CurrentDefaultFacility { get; set; }

        /// <summary>
        /// Facilities with PHIPII access that hold an unexpired VIA login.
        /// </summary>
        public IList<UserFacility> ActiveFacilities()
        {
            if (Facilities == null)
                return new List<UserFacility>();
            return Facilities.Values.Where(f => f.PHIPII && !string.IsNullOrEmpty(f.VIAToken)
                                                && f.VIATokenExpiration > DateTime.Now).ToList();
        }
    }
}
