/*
 * Entity Framework context over the App schema that maps four tables to DbSets and wraps stored
 * procedures returning user, facility and authorization rows. Each wrapper first checks its
 * argument and, when it is missing, returns an empty list, a blank object, null or zero without
 * querying. Otherwise SqlQuery runs the procedure with one named parameter and materializes the
 * results at once through ToList or FirstOrDefault.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using SOLMETEC.Models;
using SOLMETEC.Repos.UserRepository.dtoModels;

namespace SOLMETEC.Repos.UserRepository
{
    public class UserContext : DbContext
    {
        /// <summary>
        /// The named connection string must exist in the application config, or building the
        /// context fails.
        /// </summary>
        public UserContext()  : base("name=ObmefenPanelMgmtModel") { }

        public virtual DbSet<DtoUser> User { get; set; }
        public virtual DbSet<DtoUserFacility> UserFacility { get; set; }
        /// <summary>
        /// Exposed as VaUsers but typed MappedUser, it is backed by SOLMETEC_Users, not the
        /// SOLMETEC_UsersV2 table behind User.
        /// </summary>
        public virtual DbSet<MappedUser> VaUsers { get; set; }
        public virtual DbSet<StationInfo> StationInfo { get; set; }


        public IEnumerable<XdwUser> GetXdwUserByNetworkName(string networkName)
        {
            // Whitespace-only names are refused here too, unlike GetUser, which rejects only null
            // or empty names.
            if (string.IsNullOrWhiteSpace(networkName))
                return new List<XdwUser>();

            return Database.SqlQuery<XdwUser>("EXEC App.SOLMETEC_usp_GetXdwUser @username", new System.Data.SqlClient.SqlParameter("username", networkName)).ToList();
        } 

        public IEnumerable<XdwFacility> GetXdwFacilitiesByLCustomerID(int? LCustomerID)
        {
            if (LCustomerID == null)
                return new List<XdwFacility>();
            return Database.SqlQuery<XdwFacility>("EXEC App.SOLMETEC_usp_GetXdwFacility @LCustomerID",
                new System.Data.SqlClient.SqlParameter("LCustomerID", LCustomerID)).ToList();
        }

        public XdwFacility GetXdwFacilityBySta3n(short? Sta3n)
        {
            // A null Sta3n yields a blank object, but a query with no rows yields null, so callers
            // must check for both.
            if (Sta3n == null)
                return new XdwFacility();
            return Database.SqlQuery<XdwFacility>("EXEC App.SOLMETEC_usp_GetXdwFacilityBySta3n @Sta3n",
                new System.Data.SqlClient.SqlParameter("Sta3n", Sta3n)).FirstOrDefault();
        }

        public DtoUser GetUser(string UserName)
        {
            if (string.IsNullOrEmpty(UserName))
                return null;
            return Database.SqlQuery<DtoUser>("EXEC App.SOLMETEC_usp_GetOrCreateUser @UserName",
               new System.Data.SqlClient.SqlParameter("UserName", UserName)).FirstOrDefault();
        }

        public int CheckUserAuthorization(string UserName)
        {
            if (string.IsNullOrEmpty(UserName))
                return 0;
            // FirstOrDefault gives 0 when the procedure returns no rows, the same result as for an
            // empty name.
            return Database.SqlQuery<int>("EXEC App.SOLMETEC_usp_GetAuthorizedROIAdminUser @UserName",
               new System.Data.SqlClient.SqlParameter("UserName", UserName)).FirstOrDefault();
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            //DtoUser
            modelBuilder.Entity<DtoUser>().ToTable("SOLMETEC_UsersV2", schemaName: "App");
            modelBuilder.Entity<DtoUser>().HasKey(f => f.UserId);

            //DtoUserFacility
            modelBuilder.Entity<DtoUserFacility>().ToTable("SOLMETEC_UserFacilities", schemaName: "App");
            // Explicit column names replace EF's default of the property name, which differs here
            // only in casing.
            modelBuilder.Entity<DtoUserFacility>().Property(t => t.UserId).HasColumnName("UserID");
            modelBuilder.Entity<DtoUserFacility>().Property(t => t.sta3n).HasColumnName("Sta3n");
            modelBuilder.Entity<DtoUserFacility>().Property(t => t.sta6a).HasColumnName("Sta6a");
            // The composite key allows a user many facility rows but only one per sta3n, and
            // change tracking identifies rows by this pair.
            modelBuilder.Entity<DtoUserFacility>().HasKey(f => new { f.UserId, f.sta3n });

            //MappedUsers
            modelBuilder.Entity<MappedUser>().ToTable("SOLMETEC_Users", schemaName: "App");
            modelBuilder.Entity<MappedUser>().Property(t => t.VaUserId).HasColumnName("ID");
            modelBuilder.Entity<MappedUser>().Property(t => t.Station).HasColumnName("Sta3n");
            modelBuilder.Entity<MappedUser>().HasKey(f => f.VaUserId);

            //StationInfo
            modelBuilder.Entity<StationInfo>().ToTable("SOLMETEC_Stations", schemaName: "App");
            // StationInfoId is read from the Sta3n column and is the key, so lookups by station
            // compare against Sta3n.
            modelBuilder.Entity<StationInfo>().Property(t => t.StationInfoId).HasColumnName("Sta3n");
            modelBuilder.Entity<StationInfo>().HasKey(f => f.StationInfoId);

        }
    }
}
