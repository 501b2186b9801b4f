/*
 * Form data for one announcement: its type, its text and the window in which it shows. Either time
 * may be left empty.
 */
using System;

namespace SOLMETEC.WebUI.Models
{
    public class AnnouncementItemViewModel
    {
        /// <summary>
        /// "Alert" or "Information".
        /// </summary>
        public string AnnouncementType { get; set; }
        public DateTime? StartDT { get; set; }
        public DateTime? ExpirationDT { get; set; }
        public string Text { get; set; }
    }
}
