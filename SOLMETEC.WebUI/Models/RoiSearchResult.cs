using System.Collections.Generic;
using SOLMETEC.Models;

namespace SOLMETEC.WebUI.Models
{
    /// <summary>
    /// A patient found by the release-of-information search, with the disclosures of the range.
    /// </summary>
    public class RoiSearchResult
    {
        public BasicPatient Patient { get; set; }
        public IList<Disclosure> Disclosures { get; set; }
    }
}
