/*
 * Allergy entry for one patient at one station, held in PatientProfile.Allergies and marked
 * Serializable like the profile that contains it; the patient id and both timestamps may be null.
 */
namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// Same data as UspAllergy with renamed members.
    /// </summary>
    [Serializable]
    public class Allergy
    {
        public long AllergyId { get; set; }
        public string AllergyTitle { get; set; }
        public Nullable<int> PatientSid { get; set; }
        public short Station { get; set; }
        public string StationName { get; set; }
        public Nullable<System.DateTime> VerificationDateTime { get; set; }
        public Nullable<System.DateTime> OriginationDateTime { get; set; }
    }
}
