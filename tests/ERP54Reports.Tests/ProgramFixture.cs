using System.Net.Http.Headers;
using DbStandIn;
using ERP54Reports.Helpers;
using ERP54Reports.Models.Company;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using MongoStandIn;

namespace ERP54Reports.Tests;

/// <summary>
/// The running program on its stand-ins: fresh SQLite databases made by the stand-in tool,
/// and an in-memory MongoDB stand-in on a free port.
/// </summary>
public sealed class ProgramFixture : IDisposable
{
    public const string Company = "RALNEZO1";

    public string DataFolder { get; } = Path.Combine(Path.GetTempPath(), "erp54-tests-" + Guid.NewGuid().ToString("N"));
    public WebApplicationFactory<Program> Factory { get; }
    private readonly MongoWireServer _mongo = new(0);

    public ProgramFixture()
    {
        StandInDatabases.Create(DataFolder, Company);
        _mongo.Start();
        Factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
        {
            builder.UseSetting("Database:Provider", "Sqlite");
            builder.UseSetting("Database:CompanyCode", Company);
            builder.UseSetting("ConnectionStrings:Company", $"Data Source={DataFolder}/{{0}}.db");
            builder.UseSetting("ConnectionStrings:Startup", $"Data Source={DataFolder}/startup.db");
            builder.UseSetting("ConnectionStrings:SqlServer", $"Data Source={DataFolder}/app.db");
            builder.UseSetting("MongoDB:ConnectionString", $"mongodb://127.0.0.1:{_mongo.Port}/?directConnection=true");
            builder.UseSetting("MongoDB:DatabaseName", "ERP54ReportsTests");
        });
    }

    /// <summary>
    /// A client carrying a token that the program's own AuthenticationHelper issues for the
    /// company (tests begin behind the licence check).
    /// </summary>
    public HttpClient ClientFor(string companyCode)
    {
        using var scope = Factory.Services.CreateScope();
        var token = scope.ServiceProvider.GetRequiredService<AuthenticationHelper>()
            .GenerateToken(new CompanyModel { CompanyCode = companyCode });
        var client = Factory.CreateClient();
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.Token);
        return client;
    }

    /// <summary>
    /// Runs work on a context of the program's own registration, to put rows in place.
    /// </summary>
    public void With<TContext>(Action<TContext> work) where TContext : notnull
    {
        using var scope = Factory.Services.CreateScope();
        work(scope.ServiceProvider.GetRequiredService<TContext>());
    }

    public void Dispose()
    {
        Factory.Dispose();
        _mongo.Dispose();
        Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
        Directory.Delete(DataFolder, true);
    }
}

[CollectionDefinition("program")]
public class ProgramCollection : ICollectionFixture<ProgramFixture> { }
