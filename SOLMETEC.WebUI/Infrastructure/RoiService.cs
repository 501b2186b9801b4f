using System;
using System.Collections.Generic;
using System.Linq;
using SOLMETEC.Models;
using SOLMETEC.WebUI.Models;

namespace SOLMETEC.WebUI.Infrastructure
{
    public class RoiService : IRoiService
    {
        private readonly IPatientRepository _patientRepository;
        private readonly IAodRepository _aodRepository;

        public RoiService(IPatientRepository patientRepository, IAodRepository aodRepository)
        {
            _patientRepository = patientRepository;
            _aodRepository = aodRepository;
        }

        public IEnumerable<RoiSearchResult> RoiSearch(string lastFourOfSsn, string lastNamePartial,
                                                      string firstFiveOfSsn = null, string firstNamePartial = null,
                                                      DateTime? startDate = null, DateTime? endDate = null)
        {
            // Each matching patient costs one disclosure query, so a broad name or SSN match
            // multiplies the number of repository calls.
            var patients = _patientRepository.GetPatientsByNameAndSsn(lastFourOfSsn, lastNamePartial, firstFiveOfSsn,
                                                                      firstNamePartial);
            var results = new List<RoiSearchResult>();
            foreach (var pat in patients)
            {
                var disclosures = _aodRepository.GetPatientDisclosures(pat.PatientIcn, startDate, endDate);
                // Patients with no disclosures in the date range are left out of the results
                // entirely.
                if (disclosures == null || !disclosures.Any()) continue;
                var rsr = new RoiSearchResult { Patient = pat, Disclosures = disclosures };
                foreach (var d in rsr.Disclosures)
                {
                    // A disclosure with no natures gets the full list of natures.
                    if (d.Natures == null || !d.Natures.Any())
                    {
                        d.Natures = _aodRepository.GetAllNatures();
                    }
                }
                results.Add(rsr);
            }
            return results;
        }

        /// <summary>
        /// Get the MadeTo Disclosure again.
        /// </summary>
        /// <returns></returns>
        public Disclosure GetDisclosureById(int disclosureId)
        {
            return _aodRepository.GetDisclosureById(disclosureId);
        }

        /// <summary>
        /// Get ROI Administrative Search results
        /// </summary>
        /// <param name="sta3n"></param>
        /// <param name="visn"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public IEnumerable<ROIAdminSearch> GetRoiAdminSearchResults(short sta3n, short visn, DateTime? startDate, DateTime? endDate, string userId)
        {
            return _aodRepository.GetRoiAdminSearchResults(sta3n, visn, startDate, endDate, userId);
        }

        /// <summary>
        /// Get all the users for a given Facility ID
        /// </summary>
        /// <param name="sta6a"></param>
        /// <returns></returns>
        public List<UserByFacility> GetUsersByFacilityId(int sta6a)
        {
            return _aodRepository.GetUsersByFacilityId(sta6a);
        }

        /// <summary>
        /// Edit an Made To on an AOD Disclosure
        /// </summary>
        /// <param name="editedDisclosure"></param>
        /// <param name="isRoiAdmin"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public Disclosure EditDisclosureMadeTo(Disclosure editedDisclosure, bool isRoiAdmin, string userId)
        {
            return _aodRepository.EditDisclosureMadeTo(editedDisclosure, isRoiAdmin, userId);
        }
    }
}
