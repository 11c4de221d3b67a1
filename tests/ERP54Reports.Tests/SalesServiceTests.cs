using System.Net.Http.Json;
using System.Text.Json;

namespace ERP54Reports.Tests;

[Collection("program")]
public class SalesServiceTests(ProgramFixture program)
{
    /// <summary>
    /// The sales service runs a SQL Server stored procedure; with no SQL Server here it is unhealthy.
    /// </summary>
    [Fact]
    public async Task HealthIsUnhealthyWithoutSqlServer()
    {
        var health = await program.Factory.CreateClient().GetFromJsonAsync<JsonElement>("api/Sales/health");

        Assert.Equal("unhealthy", health.GetProperty("status").GetString());
    }
}
