/*
 * Finds a patient by SSN at a station, loads the patient's profile through a VIA user, and logs a
 * user's action on a patient with its timing.
 */
using System.Diagnostics;
using SOLMETEC.Models;

namespace SOLMETEC.WebUI.Infrastructure
{
    public interface IPatientProfileService
    {
        PatientProfile GetPatientProfile(Patient patient, ViaUser viaUser);
        Patient GetPatient(string patientSsn, short sta3n);
        void LogItem(Stopwatch stopwatch, Patient patient, string currentUser, string action);
    }
}
