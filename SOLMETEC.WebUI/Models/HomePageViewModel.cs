using System.Collections.Generic;
using SOLMETEC.Models;

namespace SOLMETEC.WebUI.Models
{
    /// <summary>
    /// The patient search: an SSN at one of the user's active stations.
    /// </summary>
    public class HomePageViewModel
    {
        public string PatientSSN { get; set; }
        public short sta3n { get; set; }
        public IList<UserFacility> ActiveFacilities { get; set; }
    }
}
