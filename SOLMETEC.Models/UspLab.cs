/*
 * Lab chemistry result row per station and patient, with test names, specimen time, units,
 * abnormal flag and reference range.
 */
namespace SOLMETEC.Models
{
    using System;
    
    public class UspLab
    {
        public short Sta3n { get; set; }
        public string StationName { get; set; }
        public long LabChemSID { get; set; }
        public string LabChemTestName { get; set; }
        public string LabChemPrintTestName { get; set; }
        public Nullable<System.DateTime> LabChemSpecimenDateTime { get; set; }
        public string LabChemResultValue { get; set; }
        public string units { get; set; }
        public string abnormal { get; set; }
        public string RefHigh { get; set; }
        public string RefLow { get; set; }
        /// <summary>
        /// Nullable numeric counterpart to the string LabChemResultValue; the reference bounds
        /// RefHigh and RefLow stay strings.
        /// </summary>
        public Nullable<decimal> LabChemResultNumericValue { get; set; }
        public Nullable<int> LabChemTestSID { get; set; }
        public Nullable<int> PatientSID { get; set; }
    }
}
