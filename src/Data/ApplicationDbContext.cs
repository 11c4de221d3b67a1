using ERP54Reports.Classs;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ERP54Reports.Data
{
    /// <summary>
    /// The program's own store of issued tokens.
    /// </summary>
    public class ApplicationDbContext : DbContext
    {
        public ApplicationDbContext(DbContextOptions<ApplicationDbContext> options) : base(options) { }

        public DbSet<JwtToken> JwtTokens { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // SQLite cannot compare or order DateTimeOffset columns, so there they are stored as
            // sortable numbers; SQL Server keeps its datetimeoffset columns.
            if (Database.IsSqlite())
            {
                modelBuilder.Entity<JwtToken>(entity =>
                {
                    foreach (var property in entity.Metadata.GetProperties().Where(p => p.ClrType == typeof(DateTimeOffset)))
                    {
                        property.SetValueConverter(new DateTimeOffsetToBinaryConverter());
                    }
                });
            }
        }
    }
}
