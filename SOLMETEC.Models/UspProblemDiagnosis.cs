/*
 * Problem list row that mirrors ProblemDiagnosis except for Sta3n versus Station, ICD and HIV
 * casing, and no PatientSid, so mapping between them cannot rely on identical names.
 */
namespace SOLMETEC.Models
{
    using System;
    
    public class UspProblemDiagnosis
    {
        public long ProblemListSID { get; set; }
        public short Sta3n { get; set; }
        public string StationName { get; set; }
        public string ICDCode { get; set; }
        public string ICDVersion { get; set; }
        public string Problem { get; set; }
        public int SensitiveDx { get; set; }
        public Nullable<int> AbuseDx { get; set; }
        public Nullable<int> SickleDx { get; set; }
        public Nullable<int> HIVDx { get; set; }
    }
}
