/*
 * One lab result for a patient at a station, held in PatientProfile.Labs and marked Serializable
 * like that profile.
 */
namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// Same data as UspLab with renamed members.
    /// </summary>
    [Serializable]
    public class Lab
    {
        public long LabId { get; set; }
        public string LabTestName { get; set; }
        public Nullable<System.DateTime> LabSpecimenDate { get; set; }
        /// <summary>
        /// The result has a text form and a nullable decimal form, and nothing here keeps the two
        /// in step.
        /// </summary>
        public string LabResultValue { get; set; }
        public Nullable<decimal> LabResultNumericValue { get; set; }
        public string Units { get; set; }
        public string Abnormal { get; set; }
        public Nullable<int> PatientSid { get; set; }
        public short Station { get; set; }
        public string StationName { get; set; }
        /// <summary>
        /// The reference bounds are strings, so comparing them with the numeric result needs a
        /// conversion first.
        /// </summary>
        public string RefHigh { get; set; }
        public string RefLow { get; set; }
    }
}
