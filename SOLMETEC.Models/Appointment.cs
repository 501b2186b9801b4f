/*
 * Appointment for one patient at one location and station, held in PatientProfile.Appointments and
 * marked Serializable like that profile.
 */
namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// Same data as UspAppointment with renamed members.
    /// </summary>
    [Serializable]
    public class Appointment
    {
        public long AppointmentId { get; set; }
        /// <summary>
        /// The appointment time and desireddate are plain strings, not DateTime, so any date
        /// arithmetic has to parse them first.
        /// </summary>
        public string AppointmentDateTime { get; set; }
        public string Location { get; set; }
        public Nullable<int> PatientSID { get; set; }
        public Nullable<short> AppointmentTypeSID { get; set; }
        public string desireddate { get; set; }
        public string CancelNoShowCode { get; set; }
        public Nullable<int> LocationSID { get; set; }
        public string PurposeOfVisit { get; set; }
        public short Station { get; set; }
        public string StationName { get; set; }
        public string SchedulingRequestType { get; set; }
        /// <summary>
        /// The cancelled flag is text, not a bool.
        /// </summary>
        public string AppointmentCancelledFlag { get; set; }
    }
}
