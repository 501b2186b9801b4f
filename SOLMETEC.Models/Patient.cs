namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// Patient row from the data warehouse; kept in session between the search and the profile.
    /// </summary>
    [Serializable]
    public class Patient
    {
        public int PatientSid { get; set; }
        public string PatientIen { get; set; }
        public string PatientIcn { get; set; }
        public string PatientName { get; set; }
        /// <summary>
        /// Nine digits, no dashes.
        /// </summary>
        public string PatientSsn { get; set; }
        public Nullable<System.DateTime> DateOfBirth { get; set; }
        public short Station { get; set; }
    }
}
