/*
 * Announcement row; CreationDT is a non-nullable DateTime, while the id and ExpirationDT are
 * nullable, so an announcement may have no expiration.
 */
namespace SOLMETEC.Models
{
    using System;
    
    public class UspAnnouncement
    {
        public Nullable<int> AnnouncementID { get; set; }
        public string AnnouncementType { get; set; }
        public string Creator { get; set; }
        public System.DateTime CreationDT { get; set; }
        public Nullable<System.DateTime> ExpirationDT { get; set; }
        public string Text { get; set; }
    }
}
