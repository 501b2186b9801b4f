/*
 * Appointment row for a patient at a station and location, with type, purpose, request type and
 * cancellation details.
 */
namespace SOLMETEC.Models
{
    using System;
    
    public class UspAppointment
    {
        public short Sta3n { get; set; }
        public string StationName { get; set; }
        public string LocationName { get; set; }
        /// <summary>
        /// AppointmentDateTime and desireddate are strings rather than DateTime, unlike
        /// CancelDateTime, so callers must parse them before comparing dates.
        /// </summary>
        public string AppointmentDateTime { get; set; }
        public long AppointmentSID { get; set; }
        public Nullable<int> PatientSID { get; set; }
        public Nullable<short> AppointmentTypeSID { get; set; }
        public string desireddate { get; set; }
        public string CancelNoShowCode { get; set; }
        public Nullable<int> LocationSID { get; set; }
        public string PurposeOfVisit { get; set; }
        public string SchedulingRequestType { get; set; }
        public Nullable<System.DateTime> CancelDateTime { get; set; }
        public string AppointmentCancelledFlag { get; set; }
    }
}
