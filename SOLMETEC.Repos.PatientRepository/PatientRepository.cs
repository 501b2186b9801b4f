/*
 * Reads patient records, clinical lists, usage statistics and announcements from the database
 * through named stored procedures and one table-valued function, and writes log and announcement
 * rows. The query methods run raw SQL on the shared injected context, bind any arguments as
 * SqlParameter objects and materialize the rows with FirstOrDefault or ToList inside their try
 * block. Except for consults, the clinical lists are then copied from the procedure's row type
 * into a domain model. On failure the exception is raised to ELMAH and rethrown, while most
 * patient and clinical lookups replace a SqlException whose message contains "Timeout" with
 * PatientTimeoutException. The SSN lookup chains two procedures by handing the first SID it finds
 * to the SID lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Elmah;
using SOLMETEC.Models;

namespace SOLMETEC.Repos.PatientRepository
{
    /// <summary>
    /// Holds no state but the injected context: each call builds fresh parameters and runs its own
    /// queries, so no results are kept between calls.
    /// </summary>
    public class PatientRepository : IPatientRepository
    {
        /// <summary>
        /// Shared by every method, both for raw SQL through Database.SqlQuery and for the LogItems
        /// and AnnouncementItems sets; it is never replaced after construction.
        /// </summary>
        private readonly ObmefenPanelMgmtModel _context;

        /// <summary>
        /// The caller supplies and owns the context; nothing here disposes it, so the context's
        /// lifetime bounds how long this repository can be used.
        /// </summary>
        public PatientRepository(ObmefenPanelMgmtModel context)
        {
            _context = context;
        }

        /// <summary>
        /// Looks up one patient by SID and returns null when the procedure yields no row; if
        /// several rows come back, only the first is returned.
        /// </summary>
        public Patient GetPatient(int? patientSid)
        {
            try
            {
                var patient = _context.Database.SqlQuery<Patient>("EXEC App.SOLMETEC_usp_GetPatientBySid @pid", new SqlParameter("pid", patientSid));
                // FirstOrDefault enumerates inside the try, so database errors raised while
                // reading rows reach the catch blocks below.
                return patient?.FirstOrDefault();
            }
            catch (SqlException ex)
            {
                // This is an ordinal, case-sensitive match on the message text: a message
                // containing "Timeout expired" takes this branch, while any other SqlException is
                // logged and rethrown below.
                if (ex.Message.Contains("Timeout"))
                {
                    // The copy raised to ELMAH keeps the original SqlException as its inner
                    // exception; the exception thrown to the caller carries only the message, so
                    // the original stack and error number survive only in the logged copy.
                    var errex = new PatientTimeoutException("Db Stored Procedure: PATIENT PatientSID ", ex);
                    ErrorSignal.FromCurrentContext().Raise(errex);
                    throw new PatientTimeoutException("Db Stored Procedure: PATIENT PatientSID ");
                }
                // Non-timeout SQL errors are logged and rethrown with throw;, which keeps the
                // original exception and its stack trace.
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
                    
            }
            catch (Exception ex)
            {
                // Any other exception is logged and rethrown as it is.
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }

        /// <summary>
        /// Follows the same shape as the SID lookup but takes a non-nullable int, so a SID value is
        /// always bound; it returns the first next-of-kin row or null.
        /// </summary>
        public NextOfKin GetNextOfKin(int patientSid)
        {
            try
            {
                var nextOfKin = _context.Database.SqlQuery<NextOfKin>(
                    "EXEC App.SOLMETEC_usp_GetNextOfKin @pid",
                    new SqlParameter("pid", patientSid));
                return nextOfKin?.FirstOrDefault();
            }
            catch (SqlException ex)
            {
                if (ex.Message.Contains("Timeout"))
                {
                    var errex = new PatientTimeoutException("Db Stored Procedure: NextOfKin", ex);
                    ErrorSignal.FromCurrentContext().Raise(errex);
                    throw new PatientTimeoutException("Db Stored Procedure: NextOfKin");
                }
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
                    
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }

        /// <summary>
        /// Requires lastFourOfSsn and lastNameStartsWith and accepts two optional filters; the
        /// result is a materialized list that is empty, not null, when nothing matches.
        /// </summary>
        public IEnumerable<BasicPatient> GetPatientsByNameAndSsn(string lastFourOfSsn, string lastNameStartsWith,
            string firstFiveOfSocial = null, string firstNameStartsWith = null)
        {
            try
            {
                // Validation runs inside the try, so this ApplicationException is caught by the
                // general catch, raised to ELMAH and rethrown. For example, "123" and "12345" both
                // fail the length test, "1234" with a last name of " " fails the whitespace test,
                // and "1234" with "Sm" passes. The length test does not require digits.
                if (string.IsNullOrWhiteSpace(lastFourOfSsn) || lastFourOfSsn.Length != 4 || string.IsNullOrWhiteSpace(lastNameStartsWith))
                {
                    throw new ApplicationException ("parameter 'lastFourOfSsn' cannot be null and must be a string of length 4 and parameter 'lastNameStartsWith' cannot be null or whitespace.");
                }
             
                // Null filters become empty strings, so the procedure always receives a string
                // value for both optional filters.
                firstFiveOfSocial = firstFiveOfSocial ?? string.Empty;
                firstNameStartsWith = firstNameStartsWith ?? string.Empty;
                // The EXEC text passes the values positionally in the order last four, last name,
                // first name, first five. That order must match the procedure's own parameter
                // order, and it differs from this method's argument order.
                var patients = _context.Database.SqlQuery<BasicPatient>(
                    "EXEC App.SOLMETEC_usp_GetPatientsByPartialNameAndSsn @lastFourOfSsn, @lastNameStartsWith, @firstNameStartsWith, @firstFiveOfSsn",
                    new SqlParameter("lastFourOfSsn", lastFourOfSsn),
                    new SqlParameter("lastNameStartsWith", lastNameStartsWith),
                    new SqlParameter("firstNameStartsWith", firstNameStartsWith),
                    new SqlParameter("firstFiveOfSsn",  firstFiveOfSocial)
                );
                // The ?? only covers a null query object; a query that returns no rows already
                // gives an empty list.
                return patients?.ToList() ?? new List<BasicPatient>();
            }
            catch (SqlException ex)
            {
                if (ex.Message.Contains("Timeout"))
                {
                    var errex = new PatientTimeoutException("Db Stored Procedure: GetPatientsByPartialNameAndSsn ", ex);
                    ErrorSignal.FromCurrentContext().Raise(errex);
                    throw new PatientTimeoutException("Db Stored Procedure: GetPatientsByPartialNameAndSsn ");
                }
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
                    
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }

        /// <summary>
        /// Works in two steps: the SSN and station procedure yields SID rows, and the first row's
        /// SID is then loaded through GetPatient(int?). It returns null when there are no rows, or
        /// when the first row's SID is null even if later rows carry one.
        /// </summary>
        public Patient GetPatient(string patientSsn, short sta3n)
        {
            try
            {
                Patient patient = null;
                var ssnToSids = _context.Database.SqlQuery<SsnToSid>(
                    "EXEC App.SOLMETEC_usp_GetPatientBySSN @SSN, @sta3n",
                    new SqlParameter("SSN", patientSsn),
                    new SqlParameter("sta3n", sta3n)).ToList();
                
                // Only the first row is used: if the procedure returns SIDs 101 and 202, the
                // patient for 101 is returned and 202 is ignored.
                if (ssnToSids != null && ssnToSids.Count() > 0 && ssnToSids.First().PatientSid != null)
                    patient = GetPatient(ssnToSids.First().PatientSid);
                return patient;
            }
            catch (SqlException ex)
            {
                if (ex.Message.Contains("Timeout"))
                {
                    var errex = new PatientTimeoutException("Db Stored Procedure: PATIENT PatientSID ", ex);
                    ErrorSignal.FromCurrentContext().Raise(errex);
                    throw new PatientTimeoutException("Db Stored Procedure: PATIENT PatientSID ");
                }
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
                    
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }

        /// <summary>
        /// The patient rows for an SSN at every station.
        /// </summary>
        public IEnumerable<Patient> GetPatients(string patientSsn)
        {
            try
            {
                // ToList runs the procedure inside the try. Every exception, SqlException
                // included, is raised to ELMAH and rethrown unchanged, so a timeout here reaches
                // callers as SqlException rather than PatientTimeoutException.
                return _context.Database.SqlQuery<Patient>("EXEC App.SOLMETEC_usp_GetPatientsBySSN @SSN",
                    new SqlParameter("SSN", patientSsn)).ToList();
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the patient's problem list as ProblemDiagnosis models copied field by field from
        /// the procedure's rows, or an empty list when there are none.
        /// </summary>
        public IList<ProblemDiagnosis> GetProblemList(int patientSid)
        {
            try
            {
                // Widening to long makes SqlParameter infer a bigint parameter instead of int;
                // each clinical-list method below repeats this step.
                long l_patientSid = patientSid;
                var probs = _context.Database.SqlQuery<UspProblemDiagnosis>("EXEC App.SOLMETEC_usp_GetProbs @pid", new SqlParameter("pid", l_patientSid));
                // Some names change on the way: ICDCode becomes IcdCode, Sta3n becomes Station and
                // HIVDx becomes HivDx, while the four Dx flags keep their values. ToList forces
                // execution here, so errors surface inside the try.
                return probs.Select(p => new ProblemDiagnosis() { ProblemListSID = p.ProblemListSID, Problem = p.Problem, IcdCode = p.ICDCode, IcdVersion = p.ICDVersion, Station = p.Sta3n, StationName = p.StationName, SensitiveDx = p.SensitiveDx, AbuseDx = p.AbuseDx, HivDx = p.HIVDx, SickleDx = p.SickleDx }).ToList();
            }
            catch (SqlException ex)
            {
                if (ex.Message.Contains("Timeout"))
                {
                    var errex = new PatientTimeoutException("Db Stored Procedure: ProblemList ", ex);
                    ErrorSignal.FromCurrentContext().Raise(errex);
                    throw new PatientTimeoutException("Db Stored Procedure: ProblemList");
                }
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
                    
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }

        /// <summary>
        /// Loads appointments and maps each row to Appointment. Nothing is filtered here: cancelled
        /// and no-show rows are returned with their flags and codes copied for the caller.
        /// </summary>
        public IList<Appointment> GetAppointments(int patientSid)
        {
            try
            {
                long l_patientSid = patientSid;
                var p = _context.Database.SqlQuery<UspAppointment>("EXEC App.SOLMETEC_usp_GetAppts @pid", new SqlParameter("pid", l_patientSid));
                // LocationName maps to Location, AppointmentSID to AppointmentId and Sta3n to
                // Station; the other fields keep their names, desireddate included.
                var appointments = p.Select(a => new Appointment() {AppointmentId = a.AppointmentSID, AppointmentDateTime = a.AppointmentDateTime, Location = a.LocationName, PatientSID = a.PatientSID, AppointmentTypeSID = a.AppointmentTypeSID, desireddate = a.desireddate, CancelNoShowCode = a.CancelNoShowCode, LocationSID = a.LocationSID, PurposeOfVisit = a.PurposeOfVisit, Station = a.Sta3n, StationName = a.StationName, SchedulingRequestType = a.SchedulingRequestType, AppointmentCancelledFlag = a.AppointmentCancelledFlag} ).ToList();
                return appointments;
            }
            catch (SqlException ex)
            {
                if (ex.Message.Contains("Timeout"))
                {
                    var errex = new PatientTimeoutException("Db Stored Procedure: Appointment ", ex);
                    ErrorSignal.FromCurrentContext().Raise(errex);
                    throw new PatientTimeoutException("Db Stored Procedure: Appointment");
                }
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
                    
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }

        /// <summary>
        /// Maps rows from the GetVAMeds procedure to Medication; the NVAMeds rows come from
        /// GetNonVaMedications instead.
        /// </summary>
        public IList<Medication> GetMedications(int patientSid)
        {
            try
            {
                long l_patientSid = patientSid;
                var m = _context.Database.SqlQuery<UspMedication>("EXEC App.SOLMETEC_usp_GetVAMeds @pid",
                    new SqlParameter("pid", l_patientSid));
                // The row type uses lower-case column names, and the projection gives them model
                // names: for example, rxoutpatsid becomes MedicationId, qty becomes Quantity, sig
                // becomes Signature and dayssupply becomes DaysSupply.
                var meds = m.Select(p =>
                    new Medication()
                    {
                        MedicationId = p.rxoutpatsid,
                        MedicationNameWithDose = p.localdrugnamewithdose,
                        IssueDate = p.issuedate,
                        Quantity = p.qty,
                        FillNumber = p.FillNumber,
                        MaxRefills = p.maxrefills,
                        Signature = p.sig,
                        FillDate = p.filldate,
                        NextPossibleFillDate = p.nextpossiblefilldate,
                        RxStatus = p.RxStatus,
                        DaysSupply = p.dayssupply
                    }).ToList();
                return meds;
            }
            catch (SqlException ex)
            {
                if (ex.Message.Contains("Timeout"))
                {
                    var errex = new PatientTimeoutException("Db Stored Procedure: Medications ", ex);
                    ErrorSignal.FromCurrentContext().Raise(errex);
                    throw new PatientTimeoutException("Db Stored Procedure: Medications");
                }
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
                    
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }

        /// <summary>
        /// Uses the same pattern as GetMedications, for the NVAMeds procedure and the
        /// NonVaMedication model.
        /// </summary>
        public IList<NonVaMedication> GetNonVaMedications(int patientSid)
        {
            try
            {
                long l_patientSid = patientSid;
                var nvaMeds = _context.Database.SqlQuery<UspNonVaMedication>("EXEC App.SOLMETEC_usp_GetNVAMeds @pid",
                    new SqlParameter("pid", l_patientSid));
                // Copies only five fields: NonVaMedSID becomes NonVaMedicationId and Sta3n becomes
                // Station, and no station name is carried.
                var nonVaMeds = nvaMeds.Select(n => new NonVaMedication()
                {
                    NonVaMedicationId = n.NonVaMedSID,
                    LocalDrugNameWithDose = n.LocalDrugNameWithDose,
                    MedicationRoute = n.MedicationRoute,
                    Schedule = n.Schedule,
                    Station = n.Sta3n,
                }).ToList();

                return nonVaMeds;
            }
            catch (SqlException ex)
            {
                if (ex.Message.Contains("Timeout"))
                {
                    var errex = new PatientTimeoutException("Db Stored Procedure: Non Va Meds ", ex);
                    ErrorSignal.FromCurrentContext().Raise(errex);
                    throw new PatientTimeoutException("Db Stored Procedure: Non Va Meds");
                }
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
                    
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }

        /// <summary>
        /// Loads allergies, with the usual timeout handling and an empty list when the patient has
        /// none.
        /// </summary>
        public IList<Allergy> GetAllergies(int patientSid)
        {
            try
            {
                long l_patientSid = patientSid;
                var allgs = _context.Database.SqlQuery<UspAllergy>("EXEC App.SOLMETEC_usp_GetAllergies @pid",
                    new SqlParameter("pid", l_patientSid));
                // The lower-case allergy column becomes AllergyTitle and AllergySID becomes
                // AllergyId; both verification and origination times are copied.
                var allergies = allgs.Select(a => new Allergy() { AllergyId = a.AllergySID, AllergyTitle = a.allergy, PatientSid = a.PatientSID, Station = a.Sta3n, StationName = a.StationName, VerificationDateTime = a.VerificationDateTime, OriginationDateTime = a.OriginationDateTime }).ToList();

                return allergies;
            }
            catch (SqlException ex)
            {
                if (ex.Message.Contains("Timeout"))
                {
                    var errex = new PatientTimeoutException("Db Stored Procedure: Allergies ", ex);
                    ErrorSignal.FromCurrentContext().Raise(errex);
                    throw new PatientTimeoutException("Db Stored Procedure: Allergies");
                }
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }

        /// <summary>
        /// Loads lab results and maps each row to Lab.
        /// </summary>
        public IList<Lab> GetLabs(int patientSid)
        {
            try
            {
                long l_patientSid = patientSid;
                var lbs = _context.Database.SqlQuery<UspLab>("EXEC App.SOLMETEC_usp_GetLabs @pid",
                    new SqlParameter("pid", l_patientSid));
                // Both the text result and the numeric result are copied, along with RefLow and
                // RefHigh. No range check is done here: Abnormal is taken as the procedure reports
                // it.
                var labs = lbs.Select(l => new Lab()
                {
                    LabId = l.LabChemSID,
                    LabTestName = l.LabChemTestName,
                    LabSpecimenDate = l.LabChemSpecimenDateTime,
                    LabResultValue = l.LabChemResultValue,
                    LabResultNumericValue = l.LabChemResultNumericValue,
                    Units = l.units,
                    Abnormal = l.abnormal,
                    PatientSid = l.PatientSID,
                    Station = l.Sta3n,
                    StationName = l.StationName,
                    RefHigh = l.RefHigh,
                    RefLow = l.RefLow
                }).ToList();
                return labs;
            }
            catch (SqlException ex)
            {
                if (ex.Message.Contains("Timeout"))
                {
                    var errex = new PatientTimeoutException("Db Stored Procedure: Labs ", ex);
                    ErrorSignal.FromCurrentContext().Raise(errex);
                    throw new PatientTimeoutException("Db Stored Procedure: Labs");
                }
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
                    
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }

        /// <summary>
        /// Unlike the other clinical lists, consults are returned as the procedure's own row type
        /// with no mapping step.
        /// </summary>
        public IList<UspConsult> GetConsults(int patientSid)
        {
            try
            {
                long l_patientSid = patientSid;
                var c = _context.Database.SqlQuery<UspConsult>(
                    "EXEC App.SOLMETEC_usp_GetConsults @pid",
                    new SqlParameter("pid", l_patientSid));
                // ToList materializes the rows inside the try, so read errors reach the catch
                // blocks below.
                return c.ToList();
            }
            catch (SqlException ex)
            {
                if (ex.Message.Contains("Timeout"))
                {
                    var errex = new PatientTimeoutException("Db Stored Procedure: Consults ", ex);
                    ErrorSignal.FromCurrentContext().Raise(errex);
                    throw new PatientTimeoutException("Db Stored Procedure: Consults");
                }
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
                    
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }

        /// <summary>
        /// Adds the item to the LogItems set and saves at once. There is no try, so errors from
        /// SaveChanges go to the caller without being raised to ELMAH.
        /// </summary>
        public void WriteLog(LogItem logItem)
        {
            _context.LogItems.Add(logItem);
            // SaveChanges writes every change pending on the shared context, not only this item.
            _context.SaveChanges();
        }
        
        /// <summary>
        /// Runs the usage report with four optional filters; any filter judged absent is sent as
        /// SQL NULL.
        /// </summary>
        public IList<UspUsageData> UsageData(string timeGroup, string statistic, string sta3n, string userID)
        {
            try
            {
                // Null becomes DBNull.Value, which sends SQL NULL; an empty timeGroup or statistic
                // is still sent as an empty string.
                SqlParameter param0;
                if (timeGroup != null)
                {
                    param0 = new SqlParameter("timegroup", timeGroup);
                }
                else
                {
                    param0 = new SqlParameter("timegroup", DBNull.Value);
                }
                SqlParameter param1;
                if (statistic != null)
                {
                    param1 = new SqlParameter("statistic", statistic);
                }
                else
                {
                    param1 = new SqlParameter("statistic", DBNull.Value);
                }

                SqlParameter param2;
                // For sta3n, both null and "0" send NULL, while a value such as "12" is sent as
                // given.
                if (sta3n != null && sta3n != "0")
                {
                    param2 = new SqlParameter("sta3n", sta3n);
                }
                else
                {
                    param2 = new SqlParameter("sta3n", DBNull.Value);
                }
                SqlParameter param3;
                // For userID, both null and "" send NULL, while whitespace such as " " is sent as
                // given.
                if (userID != null && userID != "")
                {
                    param3 = new SqlParameter("userID", userID);
                }
                else
                {
                    param3 = new SqlParameter("userID", DBNull.Value);
                }
                // The four values are passed positionally, so their order must match the
                // procedure's parameter order.
                var ud = _context.Database.SqlQuery<UspUsageData>(
                    "EXEC App.SOLMETEC_usp_UsageData2 @timegroup, @statistic, @sta3n, @userID", param0, param1, param2, param3);
                return ud.ToList();
            }
            catch (SqlException ex)
            {
                // Every SqlException, timeout or not, is wrapped in PatientTimeoutException only
                // for the ELMAH record. throw; then rethrows the original SqlException, so callers
                // of this method never receive the wrapper.
                var errex = new PatientTimeoutException("Db Stored Procedure: USAGEDATA ", ex);
                ErrorSignal.FromCurrentContext().Raise(errex);
                throw;
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }
        
        /// <summary>
        /// Takes no parameters and returns the procedure's rows unmapped, materialized inside the
        /// try.
        /// </summary>
        public IList<UsageReportParametersUser> GetUsageParametersUser()
        {
            try
            {
                return _context.Database.SqlQuery<UsageReportParametersUser>(
                    "EXEC App.SOLMETEC_usp_ProductionAccessLogUniqueUsers").ToList();
            }
            catch (SqlException ex)
            {
                // Follows the UsageData pattern: the exception is wrapped for ELMAH and the
                // original SqlException is rethrown.
                var errex = new PatientTimeoutException("Db Stored Procedure: USAGEPARAMUSER ", ex);
                ErrorSignal.FromCurrentContext().Raise(errex);
                throw;
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }
        
        /// <summary>
        /// Takes no parameters and returns the procedure's rows unmapped, with the same logging
        /// pattern as GetUsageParametersUser.
        /// </summary>
        public IList<UsageReportParametersSta3n> GetUsageParametersSta3n()
        {
            try
            {
                return _context.Database.SqlQuery<UsageReportParametersSta3n>(
                    "EXEC App.SOLMETEC_usp_ProductionAccessLogUniqueSta3n").ToList();
            }
            catch (SqlException ex)
            {
                var errex = new PatientTimeoutException("Db Stored Procedure: USAGEPARAMSTA3N ", ex);
                ErrorSignal.FromCurrentContext().Raise(errex);
                throw;
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }
        
        /// <summary>
        /// timeframe is bound as an int parameter; its unit and meaningful range are set by the
        /// procedure.
        /// </summary>
        public IList<UspCurrentUsage> GetCurrentUsage(int timeframe)
        {
            try
            {
                return _context.Database.SqlQuery<UspCurrentUsage>(
                    "EXEC App.SOLMETEC_usp_CurrentUsage @timeframe", new SqlParameter("timeframe", timeframe)).ToList();
            }
            catch (SqlException ex)
            {
                var errex = new PatientTimeoutException("Db Stored Procedure: CURRENTUSAGE ", ex);
                ErrorSignal.FromCurrentContext().Raise(errex);
                throw;
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }
        
         /// <summary>
         /// active is passed straight through as an int; the procedure decides which announcements
         /// each value selects.
         /// </summary>
         public IList<UspAnnouncement> GetAnnouncements(int active)
        {
            try
            {
                return _context.Database.SqlQuery<UspAnnouncement>(
                    "EXEC App.SOLMETEC_usp_GetAnnouncement @active", new SqlParameter("active", active)).ToList();
            }
            catch (SqlException ex)
            {
                var errex = new PatientTimeoutException("Db Stored Procedure: ANNOUNCEMENTS ", ex);
                ErrorSignal.FromCurrentContext().Raise(errex);
                throw;
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }

        /// <summary>
        /// Does the same add-and-save as WriteLog against AnnouncementItems, with the same effect
        /// of saving all pending context changes.
        /// </summary>
        public void WriteAnnouncement(AnnouncementItem announcementItem)
        {
            _context.AnnouncementItems.Add(announcementItem);
            _context.SaveChanges();
        }
        
        public IList<ActiveUserCount> GetActiveUserCount()
        {
            try
            {
                // Queries a table-valued function with SELECT rather than EXEC; the result columns
                // are matched to ActiveUserCount's properties by name.
                return _context.Database.SqlQuery<ActiveUserCount>("SELECT * FROM App.SOLMETEC_UDF_ActiveUserCount()").ToList();
            }
            catch (SqlException ex)
            {
                var errex = new PatientTimeoutException("Db user defined function: ActiveUserCount ", ex);
                ErrorSignal.FromCurrentContext().Raise(errex);
                throw;
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }
        
        /// <summary>
        /// Returns the procedure's rows unmapped; a SqlException is wrapped for ELMAH and the
        /// original is rethrown.
        /// </summary>
        public IList<UserCounts> GetUserCounts()
        {
            try
            {
                return _context.Database.SqlQuery<UserCounts>("EXEC App.SOLMETEC_usp_UserCounts").ToList();
            }
            catch (SqlException ex)
            {
                var errex = new PatientTimeoutException("Db user defined function: GetUserCounts ", ex);
                ErrorSignal.FromCurrentContext().Raise(errex);
                throw;
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }
        
        /// <summary>
        /// Returns the procedure's rows unmapped and uses the same error handling as the other
        /// report methods.
        /// </summary>
        public IList<UspUniqueVeteran> GetUniqueVeterans()
        {
            try
            {
                return _context.Database.SqlQuery<UspUniqueVeteran>(
                    "EXEC App.SOLMETEC_usp_UniqueVeterans").ToList();
            }
            catch (SqlException ex)
            {
                var errex = new PatientTimeoutException("Db user defined function: Unique Veterans ", ex);
                ErrorSignal.FromCurrentContext().Raise(errex);
                throw;
            }
            catch (Exception ex)
            {
                ErrorSignal.FromCurrentContext().Raise(ex);
                throw;
            }
        }
    }
}
