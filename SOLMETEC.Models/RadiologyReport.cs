namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// A radiology report from VIA; dates stay in the service's text form.
    /// </summary>
    [Serializable]
    public class RadiologyReport
    {
        public string RadiologyReportId { get; set; }
        public string ExamDate { get; set; }
        public string ReportText { get; set; }
        public string ImpressionText { get; set; }
        public string ProcedureName { get; set; }
    }
}
