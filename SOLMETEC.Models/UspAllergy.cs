/*
 * Allergy row per station and patient, with origination and verification timestamps that may be
 * null and the allergy text in the lower-case allergy property.
 */
namespace SOLMETEC.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class UspAllergy
    {
        public short Sta3n { get; set; }
        public string StationName { get; set; }
        public long AllergySID { get; set; }
        public Nullable<int> PatientSID { get; set; }
        public Nullable<System.DateTime> OriginationDateTime { get; set; }
        public Nullable<System.DateTime> VerificationDateTime { get; set; }
        public string allergy { get; set; }
    }
}
