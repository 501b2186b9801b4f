/*
 * Declares a contract where Login and LaunchCprs take credentials or identifiers, while later
 * reads such as GetPatient, GetConsults and GetRadiologyReports take no session or site argument,
 * and Disconnect ends the exchange. Several reads come both as a blocking method and as a
 * Task-returning Async twin with the same parameter types.
 */
namespace SOLMETEC.Models
{
    using System.Threading.Tasks;
    using System;
    using System.Collections.Generic;
    using SOLMETEC.Models;


    public interface IMdwsRepository
    {
        CprsPerson LaunchCprs(string pwd, string sitecode, string duzUserIen, string dfnPatientIen);
        Task<CprsPerson> LaunchCprsAsync(string pwd, string sitecode, string duzUserIen, string dfnPatientIen);
        /// <summary>
        /// Returns Authorization items, not notes, and takes a date window, a result count and a
        /// note title.
        /// </summary>
        IList<Authorization> GetProgressNotes(DateTime fromDate, DateTime toDate, int numResults, string noteTitle);
        IList<RadiologyReport> GetRadiologyReports(DateTime fromDate, DateTime toDate, int numResults);
        Task<IList<RadiologyReport>> GetRadiologyReportsAsync(DateTime fromDate, DateTime toDate, int numResults);
        Task<IList<Authorization>> GetProgressNotesAsync(DateTime fromDate, DateTime toDate, int numResults, string vaChoiceNoteTitle);
        MdwsUser Login(string accessCode, string verifyCode);
        Patient GetPatient(string patientIen);
        IList<MdwsConsult> GetConsults();
        Task<IList<MdwsConsult>> GetConsultsAsync();
        string GetSite(string site);
        void Disconnect();
    }
}
