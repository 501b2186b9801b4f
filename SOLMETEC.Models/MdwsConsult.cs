namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// A consult from VIA; dates stay in the service's text form.
    /// </summary>
    [Serializable]
    public class MdwsConsult
    {
        public string ConsultId { get; set; }
        public string ConsultDate { get; set; }
        public string ConsultText { get; set; }
        public string ConsultTitle { get; set; }
        public string Status { get; set; }
        public string StartDate { get; set; }
        public string StopDate { get; set; }
    }
}
