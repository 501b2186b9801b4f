/*
 * Declares a contract where Login returns a ViaUser holding a ViaQueryBean, and the patient, note,
 * report and consult calls each take that bean as an argument.
 */
namespace SOLMETEC.Models
{
    using System;
    using System.Collections.Generic;
    using SOLMETEC.Models;


    public interface IViaRepository
    {
        ViaUser Login(string siteCode, string accessCode, string verifyCode);
        ViaPatient GetPatient(ViaQueryBean myQueryBean, string patientIen);
        /// <summary>
        /// Returns Note items, whereas the Mdws progress-note call returns Authorization.
        /// </summary>
        IList<Note> GetProgressNotes(DateTime fromDate, DateTime toDate, int numResults, ViaQueryBean myQueryBean);
        IList<RadiologyReport> GetRadiologyReports(DateTime fromDate, DateTime toDate, int numResults, ViaQueryBean myQueryBean);
        IList<MdwsConsult> GetConsults(ViaQueryBean myQueryBean);
    }
}
