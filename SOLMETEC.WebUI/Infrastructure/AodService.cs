/*
 * Turns a patient profile view model into a saved disclosure. The disclosure already on the model
 * gets the patient's ICN and name, the current time and a summary of the selected contents, and is
 * then passed to IAodRepository. Contents builds that summary from the model's selection lists
 * through Add, and a list that is null or empty adds no part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLMETEC.Models;
using SOLMETEC.WebUI.Models;

namespace SOLMETEC.WebUI.Infrastructure
{
    /// <summary>
    /// Records each RefDoc package as a disclosure (accounting of disclosures).
    /// </summary>
    public class AodService : IAodService
    {
        private readonly IAodRepository _aodRepository;

        public AodService(IAodRepository aodRepository)
        {
            _aodRepository = aodRepository;
        }

        /// <summary>
        /// Completes the disclosure with the patient, the time and what the package holds; blank
        /// additional objects are left out.
        /// </summary>
        public void RecordAodInfo(PatientProfileViewModel viewModel)
        {
            var disclosure = viewModel.DisclosureInfo;
            var patient = viewModel.PatientProfile.Patient;
            disclosure.PatientIcn = patient.PatientIcn;
            disclosure.PatientName = patient.PatientName;
            // This is server local time, not UTC.
            disclosure.DisclosureDateTime = DateTime.Now;
            disclosure.Contents = Contents(viewModel);
            // A null list becomes empty, and objects with a blank type are dropped before saving.
            disclosure.AdditionalObjects = (disclosure.AdditionalObjects ?? new List<AdditionalObject>())
                .Where(o => !string.IsNullOrWhiteSpace(o.ObjectType)).ToList();
            _aodRepository.SaveAodInfo(disclosure);
        }

        private static string Contents(PatientProfileViewModel viewModel)
        {
            var parts = new List<string>();
            Add(parts, "Notes", viewModel.NotesSelected);
            Add(parts, "Authorizations", viewModel.AuthorizationSelected);
            Add(parts, "Radiology reports", viewModel.RadiologyReportsSelected);
            Add(parts, "Consults", viewModel.ConsultSelected);
            Add(parts, "Problems", viewModel.ProblemDiagnosesSelected);
            Add(parts, "Appointments", viewModel.AppointmentsSelected);
            Add(parts, "Sections", viewModel.ReportOptions);
            if (viewModel.AttachedPdfs != null && viewModel.AttachedPdfs.Any())
                parts.Add("Attached PDFs: " + string.Join(", ", viewModel.AttachedPdfs.Select(p => p.FileName)));
            // For example, notes "N1" and "N2" with one PDF "a.pdf" give "Notes: N1, N2; Attached
            // PDFs: a.pdf". With nothing selected the result is an empty string.
            return string.Join("; ", parts);
        }

        private static void Add(List<string> parts, string name, IList<string> selected)
        {
            if (selected != null && selected.Any())
                parts.Add(name + ": " + string.Join(", ", selected));
        }
    }
}
