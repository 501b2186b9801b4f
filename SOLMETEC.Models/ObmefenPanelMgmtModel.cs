namespace SOLMETEC.Models
{
    using System.Data.Entity;

    /// <summary>
    /// Entity Framework context of the patient store: the access log and announcement tables, and
    /// the connection the patient procedures run on.
    /// </summary>
    public class ObmefenPanelMgmtModel : DbContext
    {
        public ObmefenPanelMgmtModel() : base("name=ObmefenPanelMgmtModel") { }

        public virtual DbSet<LogItem> LogItems { get; set; }
        public virtual DbSet<AnnouncementItem> AnnouncementItems { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<LogItem>().ToTable("SOLMETEC_AccessLog", schemaName: "App");
            modelBuilder.Entity<AnnouncementItem>().ToTable("SOLMETEC_Announcements", schemaName: "App");
            modelBuilder.Entity<AnnouncementItem>().HasKey(a => a.AnnouncementID);
        }
    }
}
