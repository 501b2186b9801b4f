/*
 * Declares the data-access contract for disclosure records: saving and editing a Disclosure,
 * reading them by patient or by id, listing Nature entries, and admin search and per-facility user
 * lookups.
 */
using System;
using System.Collections.Generic;
using SOLMETEC.Models;

namespace SOLMETEC.Models
{
    public interface IAodRepository
    {
        void SaveAodInfo(Disclosure disclosure);
        List<Nature> GetAllNatures();
        /// <summary>
        /// Both date bounds default to null, so callers may omit either or both.
        /// </summary>
        List<Disclosure> GetPatientDisclosures(string patientICN, DateTime? startDate = null, DateTime? endDate = null);
        Disclosure GetDisclosureById(int disclosureId);
        IEnumerable<ROIAdminSearch> GetRoiAdminSearchResults(Int16 sta3n, Int16 visn, DateTime? startDate,
            DateTime? endDate, string userName);
        List<UserByFacility> GetUsersByFacilityId(int sta6a);
        Disclosure EditDisclosureMadeTo(Disclosure editedDisclosure, bool isRoiAdmin, string userId);


    }
}
