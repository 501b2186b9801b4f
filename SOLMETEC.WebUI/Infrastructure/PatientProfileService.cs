using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using SOLMETEC.Models;
using SOLMETEC.WebUI.Infrastructure;

namespace SOLMETEC.WebUI.Infrastructure
{
    /// <summary>
    /// Patient Profile service
    /// </summary>
    public class PatientProfileService : IPatientProfileService
    {
        private readonly IPatientRepository _patientRepository;
        private readonly IViaRepository _viaRepository;
        private readonly IUserSessionManager _userSessionManager;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="patientRepository"></param>
        /// <param name="viaRepository"></param>
        /// <param name="userSessionManager"></param>
        public PatientProfileService(IPatientRepository patientRepository, IViaRepository viaRepository,
            IUserSessionManager userSessionManager)
        {
            _patientRepository = patientRepository;
            _viaRepository = viaRepository;
            _userSessionManager = userSessionManager;
        }

        /// <summary>
        /// Get data from Via and add it to the Patient Profile
        /// </summary>
        /// <returns></returns>
        public PatientProfile GetPatientProfile(Patient patient, ViaUser viaUser)
        {
            // Both arguments are required; the VIA query bean is read from viaUser, which is why
            // its check names queryBean.
            if (patient == null) throw new NullReferenceException("patient");
            if (viaUser == null) throw new NullReferenceException("queryBean");

            var vaUserProfile = _userSessionManager.UserProfile;

            // get all the data for PatientProfile from Via MDWS
            // get data from viaRepository, add to patientProfile and return
            var patientProfile = new PatientProfile { VistaUser = viaUser };

            // Get 180 days of data for Authorization, RadiologyReport and Notes. Data is retrieved from Via MDWS, not Datamart
            
            if (vaUserProfile == null)
                return patientProfile;
            
            // VIA data is fetched only when a user profile is already in session; otherwise the
            // profile comes back holding only the VistaUser.
            var viaPatientProfile = GetViaData(viaUser.QueryBean, patient.PatientIen);
            // On a VIA fault the partial profile is returned as is, with the caller's query bean
            // attached, and no Datamart data is loaded.
            if (viaPatientProfile.VistaUser.Fault)
            {
                viaPatientProfile.VistaUser.QueryBean = viaUser.QueryBean;
                return viaPatientProfile;
            }

            patientProfile.RadiologyReports = viaPatientProfile.RadiologyReports;
            patientProfile.Authorizations = viaPatientProfile.Authorizations;
            patientProfile.Notes = viaPatientProfile.Notes;
            // Gets the Opioid Therapy Note and then removes it from the main list of notes to separate it from the
            // other notes.
            foreach (var pn in patientProfile.Notes.ToList())
            {
                // Only an exact title match counts. If several notes match, the last one fills
                // OpioidNote, and all of them are removed from Notes.
                if (pn.NoteTitle != "CONSENT FOR LONG-TERM OPIOIDS FOR PAIN")
                    continue;

                patientProfile.OpioidNote.NoteTitle = pn.NoteTitle;
                patientProfile.OpioidExist = true;
                patientProfile.OpioidNoteText = pn.NoteText;
                patientProfile.OpioidNote.NoteAuthor = pn.NoteAuthor;
                patientProfile.OpioidNote.NoteTimestamp = pn.NoteTimestamp;
                patientProfile.OpioidNote.NoteID = pn.NoteID;
                patientProfile.Notes.Remove(pn);
            }

            // get data from patientRepository and add it to PatientProfile
            // this data is from DataMart (DSS/OMOP)
            patientProfile.Allergies =
                _patientRepository.GetAllergies(patient.PatientSid);
            patientProfile.Appointments =
                _patientRepository.GetAppointments(patient.PatientSid);
            patientProfile.Labs = _patientRepository.GetLabs(patient.PatientSid);
            patientProfile.Medications =
                _patientRepository.GetMedications(patient.PatientSid);
            patientProfile.ProblemDiagnoses =
                _patientRepository.GetProblemList(patient.PatientSid);
            patientProfile.NonVaMedications =
                _patientRepository.GetNonVaMedications(patient.PatientSid);
            patientProfile.Consults =
                _patientRepository.GetConsults(patient.PatientSid);
            patientProfile.NextOfKin = 
                _patientRepository.GetNextOfKin(patient.PatientSid);
            return patientProfile;
        }


        /// <summary>
        /// Retrieve data from the Via MDWS service
        /// </summary>
        /// <param name="myQueryBean"></param>
        /// <param name="patientIen"></param>
        /// <returns></returns>
        private PatientProfile GetViaData(ViaQueryBean myQueryBean, string patientIen)
        {
            var patientProfile = new PatientProfile();
            // This gives a window of 180 days back from now. Adding one day to the stop time lets
            // notes written today fall inside the exclusive range.
            var startTime = DateTime.Now.Add(TimeSpan.FromDays(-180));
            // notes query is not inclusive of the from and to dates, so increment a day if today so that today's notes will be included
            var stopTime = DateTime.Now;
            stopTime = stopTime.AddDays(1);

            var viaPatient = _viaRepository.GetPatient(myQueryBean, patientIen);
            if (viaPatient.Fault)
            {
                patientProfile.VistaUser.FaultMessage = viaPatient.FaultMessage;
                patientProfile.VistaUser.Fault = true;
                return patientProfile;
            }

            // assign the results from GetPatient into query bean, so all the rest of the calls will get
            // a fully populated query bean, including authorization
            myQueryBean.ViaPatient.LocalPid = viaPatient.LocalPid;
            myQueryBean.ViaPatient.MpiPid = viaPatient.MpiPid;
            myQueryBean.ViaPatient.LocalSiteId = viaPatient.LocalSiteId;

            // The arguments ask for at most 50 notes. Authorizations can only be found among these
            // notes, so raising or lowering this limit changes which authorizations appear.
            var notes = _viaRepository.GetProgressNotes(startTime, stopTime, 50, myQueryBean);

            // A note counts as an authorization when its title or its text contains any
            // identifying string. Null titles and texts are skipped rather than throwing an
            // exception.
            var authorizations = (from n in notes
                                  where (n.NoteTitle != null && Authorization.IdentifyingNoteStrings.Any(s => n.NoteTitle.Contains(s))) || 
                                  (n.NoteText != null && Authorization.IdentifyingNoteStrings.Any(s => n.NoteText.Contains(s)))
                                  select new Authorization { AuthorizationId = n.NoteID, AuthorizationTitle = n.NoteTitle, AuthorizationText = n.NoteText }).ToList();

            var radiologyReports = _viaRepository.GetRadiologyReports(startTime, stopTime, 10, myQueryBean);

            patientProfile.Authorizations = authorizations;
            patientProfile.Notes = notes;
            patientProfile.RadiologyReports = radiologyReports;

            return patientProfile;
        }

        /// <summary>
        /// Get a single patient using SSN with Sta3n
        /// </summary>
        /// <returns></returns>
        public Patient GetPatient(string patientSsn, short sta3n)
        {
            if (patientSsn == null) throw new NullReferenceException("patientSsn");
            return _patientRepository.GetPatient(patientSsn, sta3n);
        }

        /// <summary>
        /// Write a log item to the stored procedure monitors
        /// </summary>
        /// <returns></returns>
        public void LogItem(Stopwatch stopwatch, Patient patient, string currentUser, string action)
        {
            if (patient == null) throw new NullReferenceException("patient");
            if (stopwatch == null) throw new NullReferenceException("stopwatch");

            // The host is null when the request has no URL; the log item is still written in that
            // case.
            var hostName = HttpContextManager.Current.Request.Url == null ? null : HttpContextManager.Current.Request.Url.Host;

            var logItem = new LogItem
            {
                HostName = hostName,
                UserID = currentUser,
                AccessDateTime = DateTime.Now,
                Action = action,
                PatientSid = patient.PatientSid,
                ElapsedTime = stopwatch.Elapsed.TotalSeconds,
                DatabaseServerName = "DNS   DBSERVER01.example"
            };
            _patientRepository.WriteLog(logItem);
        }
    }

}
