// Stand-in for the SQL Server databases, which these machines lack: it creates empty SQLite
// databases from the program's own EF models. Every mapped view becomes a table of the same name,
// and the report tables that the accounts SQL reads are made from their result models. The
// start-up database's company table (the licence registry) is created empty.
using ERP54Reports.Data;
using ERP54Reports.Models;
using ERP54Reports.Models.AccountsModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;

namespace DbStandIn;

public static class StandInDatabases
{
    /// <summary>
    /// Creates, in folder, {companyCode}.db (the company database), startup.db and app.db (the
    /// program's own tables), replacing any that exist.
    /// </summary>
    public static void Create(string folder, string companyCode)
    {
        Directory.CreateDirectory(folder);
        var company = Fresh(folder, companyCode + ".db");
        var startup = Fresh(folder, "startup.db");
        var app = Fresh(folder, "app.db");

        CreateTables(new CompanyTables(Options<Erp54DbContext>(company)));
        CreateTables(new DcsstartupContext(Options<DcsstartupContext>(startup)));
        CreateTables(new AppDbContext(Options<AppDbContext>(app)));
        CreateTables(new ApplicationDbContext(Options<ApplicationDbContext>(app)));
    }

    private static string Fresh(string folder, string file)
    {
        var path = Path.Combine(folder, file);
        File.Delete(path);
        return "Data Source=" + path;
    }

    private static DbContextOptions<T> Options<T>(string connectionString) where T : DbContext
        => new DbContextOptionsBuilder<T>().UseSqlite(connectionString).Options;

    private static void CreateTables(DbContext context)
    {
        using (context)
        {
            var creator = context.GetService<IRelationalDatabaseCreator>();
            if (!creator.Exists())
                creator.Create();
            creator.CreateTables();
        }
    }

    /// <summary>
    /// The company model with each view as a table, SQL Server's default and computed column SQL
    /// left out, and the accounts report shapes on the tables that their SQL names.
    /// </summary>
    private sealed class CompanyTables : Erp54DbContext
    {
        public CompanyTables(DbContextOptions<Erp54DbContext> options) : base(options) { }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            foreach (var entity in modelBuilder.Model.GetEntityTypes())
            {
                var view = entity.GetViewName();
                if (view != null)
                {
                    entity.SetViewName(null);
                    entity.SetTableName(view);
                }
                foreach (var property in entity.GetProperties())
                {
                    property.SetDefaultValueSql(null);
                    property.SetComputedColumnSql(null);
                }
            }
            modelBuilder.Entity<ClsPAndLSumry>().ToTable("tblPAndLSumry");
            modelBuilder.Entity<TrialBalanceAcHead>().ToTable("TblAccountHeadsAmountsWise");
            modelBuilder.Entity<TrialBalnceDtl>().ToTable("TBLTrialDtl");
        }
    }
}
