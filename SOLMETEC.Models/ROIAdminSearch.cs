/*
 * One result row of AodRepository.GetRoiAdminSearchResults. Database.SqlQuery fills it by matching
 * result-column names to property names, so renaming a property breaks that mapping. Unlike the
 * other models, it is not Serializable.
 */
namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// Row of the release-of-information administrator's disclosure search.
    /// </summary>
    public class ROIAdminSearch
    {
        public int DisclosureId { get; set; }
        public Nullable<System.DateTime> DisclosureDateTime { get; set; }
        public string PatientIcn { get; set; }
        public string PatientName { get; set; }
        public string MadeTo { get; set; }
        public string UserId { get; set; }
        public short Sta3n { get; set; }
        public string StationName { get; set; }
    }
}
