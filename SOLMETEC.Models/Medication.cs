/*
 * One prescription with its fill history, held in PatientProfile.Medications and marked
 * Serializable like that profile; unlike the sibling records it has no patient or station fields.
 */
namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// Same data as UspMedication with renamed members.
    /// </summary>
    [Serializable]
    public class Medication
    {
        public long MedicationId { get; set; }
        public string MedicationNameWithDose { get; set; }
        public Nullable<System.DateTime> IssueDate { get; set; }
        public string Quantity { get; set; }
        /// <summary>
        /// FillNumber always has a value, while MaxRefills may be null.
        /// </summary>
        public short FillNumber { get; set; }
        public Nullable<short> MaxRefills { get; set; }
        public string Signature { get; set; }
        public Nullable<System.DateTime> FillDate { get; set; }
        /// <summary>
        /// The next fill date is a string, unlike the DateTime? issue and fill dates.
        /// </summary>
        public string NextPossibleFillDate { get; set; }
        public string RxStatus { get; set; }
        public Nullable<int> DaysSupply { get; set; }
    }
}
