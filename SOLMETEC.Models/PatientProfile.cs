/*
 * Gathers one patient's records into a single Serializable object: user, patient and next-of-kin
 * objects plus one list per record type. The lists start out empty, while Patient, UserInfo and
 * NextOfKin stay null until something sets them.
 */
namespace SOLMETEC.Models
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Everything known about one patient for a RefDoc package: VIA notes and reports plus the
    /// data-warehouse records.
    /// </summary>
    [Serializable]
    public class PatientProfile
    {
        /// <summary>
        /// Creates every list and the VistaUser and OpioidNote objects up front, so callers can Add
        /// without null checks; a setter can still replace any of them, even with null.
        /// </summary>
        public PatientProfile()
        {
            VistaUser = new ViaUser();
            OpioidNote = new Note();
            Notes = new List<Note>();
            Authorizations = new List<Authorization>();
            RadiologyReports = new List<RadiologyReport>();
            Allergies = new List<Allergy>();
            Appointments = new List<Appointment>();
            Labs = new List<Lab>();
            Medications = new List<Medication>();
            ProblemDiagnoses = new List<ProblemDiagnosis>();
            NonVaMedications = new List<NonVaMedication>();
            Consults = new List<UspConsult>();
        }

        public ViaUser VistaUser { get; set; }
        public Patient Patient { get; set; }
        public User UserInfo { get; set; }
        public IList<Note> Notes { get; set; }
        /// <summary>
        /// OpioidNote, OpioidExist and OpioidNoteText are set independently, and nothing here keeps
        /// the flag or the text in step with the note.
        /// </summary>
        public Note OpioidNote { get; set; }
        public bool OpioidExist { get; set; }
        public string OpioidNoteText { get; set; }
        public IList<Authorization> Authorizations { get; set; }
        public IList<RadiologyReport> RadiologyReports { get; set; }
        public IList<Allergy> Allergies { get; set; }
        public IList<Appointment> Appointments { get; set; }
        public IList<Lab> Labs { get; set; }
        public IList<Medication> Medications { get; set; }
        public IList<ProblemDiagnosis> ProblemDiagnoses { get; set; }
        public IList<NonVaMedication> NonVaMedications { get; set; }
        /// <summary>
        /// Consults holds UspConsult objects directly rather than a renamed model like the other
        /// lists.
        /// </summary>
        public IList<UspConsult> Consults { get; set; }
        public NextOfKin NextOfKin { get; set; }
    }
}
