using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web;
using PdfSharp.Pdf.IO;
using SOLMETEC.Models;
using SOLMETEC.WebUI.Infrastructure;

namespace SOLMETEC.WebUI.Models
{
    /// <summary>
    /// What the user picks for a RefDoc package: ids of the ticked records, report sections, free
    /// text, the disclosure and the attached PDFs. The profile itself stays in session under the
    /// patient's ICN; each step caches this model in session under a key of its own.
    /// </summary>
    public class PatientProfileViewModel
    {
        public PatientProfileViewModel()
        {
        }

        public PatientProfileViewModel(PatientProfile patientProfile)
        {
            PatientProfile = patientProfile;
            PatientIcn = patientProfile.Patient.PatientIcn;
        }

        public PatientProfile PatientProfile { get; set; }
        public string PatientIcn { get; set; }

        /// <summary>
        /// Data-warehouse sections to include: Problems, Medications, NonVaMedications, Allergies,
        /// Labs, Consults, Appointments, NextOfKin.
        /// </summary>
        public IList<string> ReportOptions { get; set; }
        public IList<string> AppointmentsSelected { get; set; }
        public IList<string> AuthorizationSelected { get; set; }
        public IList<string> ConsultSelected { get; set; }
        public IList<string> ProblemDiagnosesSelected { get; set; }
        public IList<string> RadiologyReportsSelected { get; set; }
        public IList<string> NotesSelected { get; set; }

        public string AdditionalLabs { get; set; }
        public string ProgressNotes { get; set; }
        public string AdditionalRecords { get; set; }
        public string AdditionalAuthorizations { get; set; }
        public string AdditionalConsults { get; set; }
        public string AdditionalRadiology { get; set; }
        public string AdditionalOrders { get; set; }
        public string ReferralType { get; set; }

        public Disclosure DisclosureInfo { get; set; }

        /// <summary>
        /// The files uploaded with this post.
        /// </summary>
        public List<HttpPostedFileBase> PdfsToAttach { get; set; }

        /// <summary>
        /// The files kept so far.
        /// </summary>
        public IList<AttachedPdf> AttachedPdfs { get; set; }

        public bool IsSelected(IList<string> selected, object id)
        {
            return selected != null && selected.Contains(Convert.ToString(id));
        }

        public bool RefreshPatientProfile()
        {
            PatientProfile = PatientIcn == null ? null : HttpContextManager.Current.Session[PatientIcn] as PatientProfile;
            return PatientProfile != null;
        }

        public string cacheInSession()
        {
            var key = Guid.NewGuid().ToString("N");
            HttpContextManager.Current.Session[key] = this;
            return key;
        }

        public static PatientProfileViewModel retrieveFromSession(string id)
        {
            return id == null ? null : HttpContextManager.Current.Session[id] as PatientProfileViewModel;
        }

        private IEnumerable<HttpPostedFileBase> Uploads
        {
            get { return (PdfsToAttach ?? new List<HttpPostedFileBase>()).Where(f => f != null); }
        }

        private static long Setting(string name)
        {
            return long.Parse(ConfigurationManager.AppSettings[name]);
        }

        public bool AttachmentsArePdfs()
        {
            return Uploads.All(f => string.Equals(Path.GetExtension(f.FileName), ".pdf", StringComparison.OrdinalIgnoreCase));
        }

        public bool SizeOfEachPdfIsWithinLimit()
        {
            return Uploads.All(f => f.ContentLength <= Setting("MaxSizeOfAttachedPdf"));
        }

        public bool TotalSizeOfAttachedPdfsIsWithinLimit()
        {
            return Uploads.Sum(f => (long)f.ContentLength) + (AttachedPdfs ?? new List<AttachedPdf>()).Sum(p => p.Length)
                   <= Setting("MaxTotalSizeOfAttachedPdfs");
        }

        public bool NumberOfPdfsIsWithinLimit()
        {
            return Uploads.Count() + (AttachedPdfs ?? new List<AttachedPdf>()).Count <= Setting("MaxNumberOfAttachedPdfs");
        }

        /// <summary>
        /// Saves the uploads to temp files and adds them to AttachedPdfs.
        /// </summary>
        public void AttachPdfs()
        {
            AttachedPdfs = AttachedPdfs ?? new List<AttachedPdf>();
            foreach (var file in Uploads)
            {
                var path = Path.GetTempFileName();
                file.SaveAs(path);
                AttachedPdfs.Add(new AttachedPdf { FileName = Path.GetFileName(file.FileName), FullPath = path, Length = file.ContentLength });
            }
            PdfsToAttach = null;
        }

        /// <summary>
        /// Opens each attached file; one that is not a readable PDF is marked for removal.
        /// </summary>
        public bool AttachedPdfsAreReadable()
        {
            var readable = true;
            foreach (var pdf in AttachedPdfs ?? new List<AttachedPdf>())
            {
                try
                {
                    PdfReader.Open(pdf.FullPath, PdfDocumentOpenMode.Import).Dispose();
                }
                catch (Exception)
                {
                    pdf.Remove = true;
                    readable = false;
                }
            }
            return readable;
        }

        public void RemoveSelectedAttachedPdfs()
        {
            if (AttachedPdfs == null)
                return;
            foreach (var pdf in AttachedPdfs.Where(p => p.Remove).ToList())
            {
                File.Delete(pdf.FullPath);
                AttachedPdfs.Remove(pdf);
            }
        }
    }
}
