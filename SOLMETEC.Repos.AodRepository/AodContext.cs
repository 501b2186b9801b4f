using System.Data.Entity;
using SOLMETEC.Models;

namespace SOLMETEC.Repos.AodRepository
{
    /// <summary>
    /// Entity Framework context over the disclosure (AOD) tables of the App schema.
    /// </summary>
    public class AodContext : DbContext
    {
        public AodContext() : base("name=ObmefenPanelMgmtModel") { }

        public virtual DbSet<Disclosure> Disclosures { get; set; }
        public virtual DbSet<Nature> Natures { get; set; }
        public virtual DbSet<AdditionalObject> AdditionalObjects { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Disclosure>().ToTable("SOLMETEC_Disclosures", schemaName: "App");
            modelBuilder.Entity<Nature>().ToTable("SOLMETEC_Natures", schemaName: "App");
            modelBuilder.Entity<AdditionalObject>().ToTable("SOLMETEC_AdditionalObjects", schemaName: "App");
            modelBuilder.Entity<AdditionalObject>().Ignore(o => o.Removed);
            // The natures are a fixed list; a disclosure only links to them.
            modelBuilder.Entity<Disclosure>().HasMany(d => d.Natures).WithMany().Map(m => m
                .ToTable("SOLMETEC_DisclosureNatures", "App").MapLeftKey("DisclosureId").MapRightKey("NatureId"));
            modelBuilder.Entity<Disclosure>().HasMany(d => d.AdditionalObjects).WithRequired().HasForeignKey(o => o.DisclosureId);
        }
    }
}
