namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// Stored announcement; type 1 is an alert, 0 plain news.
    /// </summary>
    public class AnnouncementItem
    {
        public int AnnouncementID { get; set; }
        public int AnnouncementTypeID { get; set; }
        public string Creator { get; set; }
        public System.DateTime CreationDT { get; set; }
        public System.DateTime ExpirationDT { get; set; }
        public string Text { get; set; }
    }
}
