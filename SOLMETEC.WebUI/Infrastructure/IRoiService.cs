/*
 * Release-of-information queries. It searches patients with their disclosures by SSN parts, name
 * parts and date range, reads one disclosure, runs admin searches by station, VISN, dates and
 * user, lists users of a division, and edits whom a disclosure was made to.
 */
using System;
using System.Collections.Generic;
using SOLMETEC.Models;
using SOLMETEC.WebUI.Models;

namespace SOLMETEC.WebUI.Infrastructure
{
    public interface IRoiService
    {
        /// <summary>
        /// Only the last four SSN digits and part of the last name are required; every other filter
        /// is optional.
        /// </summary>
        IEnumerable<RoiSearchResult> RoiSearch(string lastFourOfSsn, string lastNamePartial, string firstFiveOfSsn = null,
            string firstNamePartial = null, DateTime? startDate = null, DateTime? endDate = null);
        Disclosure GetDisclosureById(int disclosureId);
        IEnumerable<ROIAdminSearch> GetRoiAdminSearchResults(short sta3n, short visn, DateTime? startDate, DateTime? endDate, string userId);
        List<UserByFacility> GetUsersByFacilityId(int sta6a);
        Disclosure EditDisclosureMadeTo(Disclosure editedDisclosure, bool isRoiAdmin, string userId);
    }
}
