/*
 * Serializable problem list entry with diagnosis code and version, problem text, sensitivity
 * flags, and the owning patient and station.
 */
namespace SOLMETEC.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;

    [Serializable]
    public class ProblemDiagnosis
    {
        public long ProblemListSID { get; set; }
        public string IcdCode { get; set; }
        public string IcdVersion { get; set; }
        public string Problem { get; set; }
        /// <summary>
        /// SensitiveDx is a non-nullable int, while the three specific flags below are nullable and
        /// may be absent.
        /// </summary>
        public int SensitiveDx { get; set; }
        public Nullable<int> AbuseDx { get; set; }
        public Nullable<int> SickleDx { get; set; }
        public Nullable<int> HivDx { get; set; }
        public Nullable<int> PatientSid { get; set; }
        public short Station { get; set; }
        public string StationName { get; set; }
    }
}
