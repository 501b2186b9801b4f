/*
 * Wraps the EMR web service client for one session: Login authenticates and builds the caller's
 * ViaQueryBean, GetPatient selects a patient, and the remaining methods fetch notes, radiology
 * reports, consults or order counts and map them into model types. Every request sends one shared
 * service query bean created in the constructor, which each method changes before calling the
 * service. GetPatient is the only method that sets a provider on that bean, so queries made before
 * it send none. Disposing the repository disposes the service client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLMETEC.Models;
using SOLMETEC.Repos.MdwsRepository.Utilities;
using System.Diagnostics;
using System.Configuration;

namespace SOLMETEC.Repos.MdwsRepository
{
    /// <summary>
    /// Each instance owns one client and one query bean, so dates, record limit, patient and
    /// provider set by one call stay in place for the next call.
    /// </summary>
    public class ViaRepository : IViaRepository, IDisposable
    {
        private readonly EmrService.EmrSvcInterfaceClient _emrClient;
        private readonly EmrService.queryBean _queryBean;

        public ViaRepository()
        {
            _emrClient = new EmrService.EmrSvcInterfaceClient();
            // The patient starts empty and the app credentials come from the VIAtoken and
            // VIApassword connection strings; if either entry is absent the indexer returns null
            // and reading ConnectionString throws here.
            _queryBean = new EmrService.queryBean()
            {
                patient = new EmrService.patient(),
                requestingApp = "CITCom",
                consumingAppToken = ConfigurationManager.ConnectionStrings["VIAtoken"].ConnectionString,
                consumingAppPassword = ConfigurationManager.ConnectionStrings["VIApassword"].ConnectionString
            };
        }

        /// <summary>
        /// Returns a ViaUser in every case: a null response gives only a generic fault, otherwise
        /// divisions, fault flags and a provider are filled in, even when the service reported a
        /// fault.
        /// </summary>
        public ViaUser Login(string siteCode, string accessCode, string verifyCode)
        {
            var vu = new ViaUser();
            var qb = new ViaQueryBean();
            
            var p = _emrClient.loginVIA(siteCode, accessCode, verifyCode, _queryBean);

            if (p == null)
            {
                vu.Fault = true;
                vu.FaultMessage = "The VistA Web Service failed to return data at this time. Please try again.";
                return vu;
            }
            
            // Divisions are never left null, so the site choice below can call Any and
            // FirstOrDefault without a check.
            if (p.divisions != null)
            {
                vu.Divisions = p.divisions.Select(d => new Division
                    {
                        Sta6a = d.siteId,
                        DivisionName = d.name
                    })
                    .ToList();
            }
            else
            {
                vu.Divisions = new List<Division>();
            }

            // ViaBApproved is set true only when there is no fault; the phrase checks below pick
            // which flag explains a fault, and only the first matching phrase applies.
            if (p.fault == null)
                vu.ViaBApproved = true;

            if (p.fault != null)
            {
                vu.Fault = true;
                vu.FaultMessage = p.fault.message;
                if (p.fault.message.Contains("VIAB WEB SERVICES OPTION"))
                    vu.ViaBApproved = false;
                else if (p.fault.message.Contains("Not a valid ACCESS CODE/VERIFY CODE pair"))
                    vu.InvalidAccessVerifyCode = true;
                else if (p.fault.message.Contains("VERIFY CODE must be changed before continued use"))
                    vu.InvalidAccessVerifyCode = true;
            }

            // The login site is the returned siteId when it is one of the divisions, else the
            // first division, else the siteCode passed in; with divisions A and B and a returned
            // siteId C, A is used.
            qb.ViaProvider = new ViaProvider
                {
                    UserId = p.vistaDUZ,
                    Name = p.name,
                    LoginSiteCode = vu.Divisions.Any(d => d.Sta6a == p.siteId)
                        ? p.siteId
                        : (vu.Divisions.FirstOrDefault() != null ? vu.Divisions.First().Sta6a : siteCode),
                    UserSessionId = p.DUZ
                };

            vu.QueryBean = qb;
            return vu;


        }

        public ViaPatient GetPatient(ViaQueryBean myQueryBean, string patientIen)
        {
            // Both checks throw NullReferenceException carrying the parameter name rather than an
            // argument exception.
            if (myQueryBean == null)
                throw new NullReferenceException("myQueryBean");

            if (patientIen == null)
                throw new NullReferenceException("patientIen");

            var vp = new ViaPatient();

            // Only LocalPid is written back to the caller's bean; PatientOf later reads
            // LocalSiteId and MpiPid from that bean, so those hold whatever the caller stores
            // there, such as the values returned below.
            myQueryBean.ViaPatient.LocalPid = patientIen;

            // The shared _queryBean keeps this patient and provider, so later order calls on this
            // instance query the patient selected here; all later calls use this provider.
            _queryBean.patient.localPid = patientIen;
            _queryBean.patient.localSiteId = myQueryBean.ViaProvider.LoginSiteCode;
            _queryBean.provider = new EmrService.provider
            {
                loginSiteCode = myQueryBean.ViaProvider.LoginSiteCode,
                userId = myQueryBean.ViaProvider.UserSessionId,
                name = myQueryBean.ViaProvider.Name,
            };

            // On a fault the returned patient carries only the fault, with no ids.
            var p = _emrClient.select(_queryBean);

            if (p.fault != null)
            {
                vp.Fault = true;
                vp.FaultMessage = p.fault.message;
                return vp;
            }

            vp.LocalSiteId = _queryBean.patient.localSiteId;
            vp.LocalPid = p.localPid;
            vp.MpiPid = p.mpiPid;
            return vp;

        }

        /// <summary>
        /// Uses the patient and provider already on the shared bean and only prints counts through
        /// Debug.Print; nothing is returned.
        /// </summary>
        public void GetOrders()
        {
            var p = _emrClient.getAllOrders(_queryBean);
            var items = p.arrays[0].items;
            // Statuses are matched by lower-cased substring, so one status containing two of these
            // words is counted in both buckets.
            var active = items.Where(m => m.status.ToLower().Contains("active"));
            var pending = items.Where(m => m.status.ToLower().Contains("pending"));
            var scheduled = items.Where(m => m.status.ToLower().Contains("scheduled"));
            // The substring complete matches both complete and completed.
            var completed = items.Where(m => m.status.ToLower().Contains("complete"));
            var cancelled = items.Where(m => m.status.ToLower().Contains("cancelled"));

            Dictionary<string, int> orders = new Dictionary<string, int>()
            {
                {"Active", active.Count()},
                {"Pending", pending.Count()},
                {"Scheduled", scheduled.Count()},
                {"Completed", completed.Count()},
                {"Cancelled", cancelled.Count()}
            };

            foreach (var order in orders)
                Debug.Print(order.Key + ": " + order.Value);
        }

        public IList<Note> GetProgressNotes(DateTime fromDate, DateTime toDate, int numResults,
            ViaQueryBean myQueryBean)
        {
            // convert from .net datetime to cprs format
            var dtFrom = MdwsDataUtilities.DatetoCprsFormat(fromDate);
            var dtTo = MdwsDataUtilities.DatetoCprsFormat(toDate);
                            
            // These values stay on the shared bean for later calls; a time of 15:05:09 gives the
            // suffix .150509 after the date, and numResults 50 is sent as the text 50.
            _queryBean.startDate = dtFrom;
            _queryBean.endDate = dtTo;
            _queryBean.maxRecords = numResults.ToString();
            _queryBean.patient = PatientOf(myQueryBean);

            var p = _emrClient.getNotesWithText(_queryBean);

            // A missing arrays list, first array or notes list each give an empty list; the fault
            // field is not checked here.
            if (p.arrays == null)
                return new List<Note>();

            if (p.arrays[0] == null)
                return new List<Note>();

            if (p.arrays[0].notes == null)
                return new List<Note>();

            // Notes with no id are dropped, and a timestamp that cannot be parsed becomes a null
            // NoteTimestamp rather than an error.
            var notes = p.arrays[0].notes.Where(n => n.id != null).Select(n => new Note()
            {
                NoteID = n.id,
                NoteTitle = n.localTitle,
                NoteAuthor = n.author.name,
                NoteText = n.text,
                NoteTimestamp = MdwsDataUtilities.CprsFormattoDate(n.timestamp)
            }).ToList();

            return notes;

        }

        public IList<RadiologyReport> GetRadiologyReports(DateTime fromDate, DateTime toDate, int numResults, ViaQueryBean myQueryBean)
        {
            // convert from .net datetime to cprs format
            var dtFrom = MdwsDataUtilities.DatetoCprsFormat(fromDate);
            var dtTo = MdwsDataUtilities.DatetoCprsFormat(toDate);

            // As for notes, the patient is rebuilt from the caller's bean.
            _queryBean.startDate = dtFrom;
            _queryBean.endDate = dtTo;
            _queryBean.maxRecords = numResults.ToString();
            _queryBean.patient = PatientOf(myQueryBean);

            var p = _emrClient.getRadiologyReports(_queryBean);

            // A fault returns the same empty list as having no data, so callers cannot tell the
            // two apart.
            if (p.fault != null)
                return new List<RadiologyReport>();

            if (p.arrays == null)
                return new List<RadiologyReport>();

            var a = p.arrays[0];

            if (a == null)
                return new List<RadiologyReport>();

            var rpts = a.rpts;

            // The timestamp is copied as given into ExamDate, not parsed through CprsFormattoDate
            // as note timestamps are.
            return rpts == null ? new List<RadiologyReport>() : rpts.Select(r => new RadiologyReport()
            {
                RadiologyReportId = r.id,
                ExamDate = r.timestamp,
                ReportText = r.text,
                ImpressionText = r.impression,
                ProcedureName = r.title
            }).ToList();
                       
        }
        
        /// <summary>
        /// Sets only the patient, so the start date, end date and record limit sent are whatever an
        /// earlier notes or radiology call left on the shared bean.
        /// </summary>
        public IList<MdwsConsult> GetConsults(ViaQueryBean myQueryBean)
        {
            _queryBean.patient = PatientOf(myQueryBean);

            var p = _emrClient.getConsultsForPatient(_queryBean);

            // Unlike the other queries, a fault here is raised as an ApplicationException with the
            // service message.
            if (p.fault != null)
                throw new ApplicationException(p.fault.message);

            if (p.arrays == null)
                return new List<MdwsConsult>();

            var x = p.arrays[0];
            var a = x == null ? null : x.consults;

            // The status filter is an exact, case-sensitive match, so only consults whose status
            // is exactly Active or Pending are returned.
            return a == null ? new List<MdwsConsult>() : a.Where(c => c.status.Equals("Active") || c.status.Equals("Pending"))
                                                            .Select(cn => new MdwsConsult 
                                                            {
                                                                ConsultId = cn.id,
                                                                ConsultDate = cn.timestamp,
                                                                ConsultText = cn.text,
                                                                ConsultTitle = cn.title,
                                                                Status = cn.status,
                                                                StartDate = cn.startDate,
                                                                StopDate = cn.stopDate

                                                            }).ToList();
        }

        /// <summary>
        /// The service's patient built from the one the caller's bean names.
        /// </summary>
        private static EmrService.patient PatientOf(ViaQueryBean myQueryBean)
        {
            // A new service patient object is made on each call, so the shared bean never holds
            // the caller's ViaPatient itself.
            return new EmrService.patient
            {
                localPid = myQueryBean.ViaPatient.LocalPid,
                localSiteId = myQueryBean.ViaPatient.LocalSiteId,
                mpiPid = myQueryBean.ViaPatient.MpiPid
            };
        }

        #region Deconstructors

        private bool disposedValue = false; // To detect redundant calls

        public void Dispose()
        {
            this.Dispose(true);
        }

        #endregion



        #region IDisposable Support
        /// <summary>
        /// The flag makes repeated calls do nothing; the client is disposed only on the disposing
        /// path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    ((IDisposable)this._emrClient).Dispose();
                }

                this.disposedValue = true;
            }
        }

        #endregion
    }
}
