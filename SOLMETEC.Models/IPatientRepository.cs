/*
 * Declares the patient data contract: find a patient by patientSid, by social plus station, or by
 * partial social and name, then fetch per-patient clinical lists keyed by an int patientSid. It
 * also covers log writing, usage reports, announcements and user counts.
 */
using System;
using System.Collections.Generic;
using SOLMETEC.Models;

namespace SOLMETEC.Models
{
    public interface IPatientRepository
    {
        /// <summary>
        /// patientSid is nullable here, unlike the int taken by every per-patient list method
        /// below.
        /// </summary>
        Patient GetPatient(int? patientSid);
        Patient GetPatient(string patientSsn, Int16 sta3n);
        IEnumerable<Patient> GetPatients(string patientSsn);
        /// <summary>
        /// Only the last four digits and last-name prefix are required; the first five digits and
        /// first-name prefix default to null.
        /// </summary>
        IEnumerable<BasicPatient> GetPatientsByNameAndSsn(string lastFourOfSsn,
            string lastNameStartsWith, string firstFiveOfSocial = null, string firstNameStartsWith = null);
        IList<ProblemDiagnosis> GetProblemList(int patientSid);
        IList<Appointment> GetAppointments(int patientSid);
        IList<Medication> GetMedications(int patientSid);
        IList<NonVaMedication> GetNonVaMedications(int patientSid);
        IList<Allergy> GetAllergies(int patientSid);
        IList<Lab> GetLabs(int patientSid);
        IList<UspConsult> GetConsults(int patientSid);

        void WriteLog(LogItem logItem);
        
        /// <summary>
        /// All four arguments are strings, including sta3n, which GetPatient takes as Int16.
        /// </summary>
        IList<UspUsageData> UsageData(string timeGroup, string statistic, string sta3n, string userID);
        IList<UsageReportParametersSta3n> GetUsageParametersSta3n();
        IList<UsageReportParametersUser> GetUsageParametersUser();


        IList<UspCurrentUsage> GetCurrentUsage(int timeframe);

        NextOfKin GetNextOfKin(int patientSid);

        IList<UspAnnouncement> GetAnnouncements(int active);
        void WriteAnnouncement(AnnouncementItem announcementItem);

        IList<ActiveUserCount> GetActiveUserCount();
        IList<UserCounts> GetUserCounts();


        IList<UspUniqueVeteran> GetUniqueVeterans();

    }
}
