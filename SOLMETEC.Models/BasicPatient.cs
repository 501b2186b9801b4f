namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// Row of the partial name and SSN search.
    /// </summary>
    [Serializable]
    public class BasicPatient
    {
        public string PatientIcn { get; set; }
        public string PatientName { get; set; }
        public string PatientSsn { get; set; }
        public Nullable<System.DateTime> DateOfBirth { get; set; }
    }
}
