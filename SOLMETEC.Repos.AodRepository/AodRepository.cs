/*
 * Stores disclosures with their natures and additional objects through one Entity Framework
 * AodContext. It reads them back by patient, with optional date bounds, or by id, and fills both
 * collections through Load. The ROI search and the per-facility user list run stored procedures
 * through Database.SqlQuery, and the MadeTo edit applies an owner-or-administrator rule.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using SOLMETEC.Models;

namespace SOLMETEC.Repos.AodRepository
{
    /// <summary>
    /// Accounting of disclosures: stores each disclosure with its natures and additional objects,
    /// and answers the release-of-information searches.
    /// </summary>
    public class AodRepository : IAodRepository
    {
        /// <summary>
        /// Shared by every call on this instance; the repository neither creates nor disposes it.
        /// </summary>
        private readonly AodContext _context;

        public AodRepository(AodContext context)
        {
            _context = context;
        }

        /// <summary>
        /// The natures are linked by id; the additional objects are stored with the disclosure.
        /// </summary>
        public void SaveAodInfo(Disclosure disclosure)
        {
            // Swaps the incoming natures for the rows the context holds with the same ids, so Add
            // links existing natures instead of inserting copies. Unknown ids drop out and
            // repeated ids collapse: ids 2, 2 and 99, with no row 99, leave just the row for 2.
            if (disclosure.Natures != null)
            {
                var ids = disclosure.Natures.Select(n => n.NatureId).ToList();
                disclosure.Natures = _context.Natures.Where(n => ids.Contains(n.NatureId)).ToList();
            }
            // Add marks the disclosure and its additional objects as new; SaveChanges inserts them
            // and writes the generated DisclosureId back.
            _context.Disclosures.Add(disclosure);
            _context.SaveChanges();
        }

        public List<Nature> GetAllNatures()
        {
            return _context.Natures.OrderBy(n => n.NatureId).ToList();
        }

        public List<Disclosure> GetPatientDisclosures(string patientICN, DateTime? startDate = null, DateTime? endDate = null)
        {
            var query = _context.Disclosures.Where(d => d.PatientIcn == patientICN);
            // Each bound is inclusive and applies only when given, so either side may stay open.
            if (startDate.HasValue)
                query = query.Where(d => d.DisclosureDateTime >= startDate);
            if (endDate.HasValue)
                query = query.Where(d => d.DisclosureDateTime <= endDate);
            var disclosures = query.OrderByDescending(d => d.DisclosureDateTime).ToList();
            disclosures.ForEach(Load);
            return disclosures;
        }

        public Disclosure GetDisclosureById(int disclosureId)
        {
            // Find answers from the context's tracked entities when it can, and gives null when no
            // row has the id.
            var disclosure = _context.Disclosures.Find(disclosureId);
            if (disclosure != null)
                Load(disclosure);
            return disclosure;
        }

        private void Load(Disclosure disclosure)
        {
            _context.Entry(disclosure).Collection(d => d.Natures).Load();
            _context.Entry(disclosure).Collection(d => d.AdditionalObjects).Load();
        }

        public IEnumerable<ROIAdminSearch> GetRoiAdminSearchResults(short sta3n, short visn, DateTime? startDate,
            DateTime? endDate, string userName)
        {
            // ToList runs the procedure before returning. A missing date or user name is sent as
            // DBNull, which the procedure receives as SQL NULL, while sta3n and visn always go as
            // numbers, 0 included.
            return _context.Database.SqlQuery<ROIAdminSearch>(
                "EXEC App.SOLMETEC_usp_GetRoiAdminSearch @sta3n, @visn, @startDate, @endDate, @userName",
                new SqlParameter("sta3n", sta3n),
                new SqlParameter("visn", visn),
                new SqlParameter("startDate", (object)startDate ?? DBNull.Value),
                new SqlParameter("endDate", (object)endDate ?? DBNull.Value),
                new SqlParameter("userName", (object)userName ?? DBNull.Value)).ToList();
        }

        public List<UserByFacility> GetUsersByFacilityId(int sta6a)
        {
            return _context.Database.SqlQuery<UserByFacility>("EXEC App.SOLMETEC_usp_GetUsersByFacility @sta6a",
                new SqlParameter("sta6a", sta6a)).ToList();
        }

        /// <summary>
        /// Only MadeTo changes. A user who is not an ROI administrator may edit only a disclosure
        /// they recorded; otherwise the disclosure comes back unchanged.
        /// </summary>
        public Disclosure EditDisclosureMadeTo(Disclosure editedDisclosure, bool isRoiAdmin, string userId)
        {
            var stored = _context.Disclosures.Find(editedDisclosure.DisclosureId);
            if (stored == null)
                return null;
            // Admins skip the check; otherwise the stored UserId must equal userId ignoring case,
            // so an id in lowercase still counts as the owner.
            if (isRoiAdmin || string.Equals(stored.UserId, userId, StringComparison.OrdinalIgnoreCase))
            {
                // Only MadeTo is copied; every other field of the edited disclosure is ignored.
                stored.MadeTo = editedDisclosure.MadeTo;
                _context.SaveChanges();
            }
            // Runs whether or not the edit was allowed, so a refused caller gets the stored values
            // back with both collections filled.
            Load(stored);
            return stored;
        }
    }
}
