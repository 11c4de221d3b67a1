using ERP54Reports.Models.RALNEZOStartup;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Data
{
    /// <summary>
    /// The shared start-up database; its company table is the licence registry that
    /// AuthenticationHelper checks company codes and CD keys against.
    /// </summary>
    public class DcsstartupContext : DbContext
    {
        public DcsstartupContext(DbContextOptions<DcsstartupContext> options) : base(options) { }

        public virtual DbSet<TblCompany> TblCompanies { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<TblCompany>(entity =>
            {
                entity.ToTable("tblCompany");
                entity.HasKey(e => e.CompanyId);
            });
        }
    }
}
