using System.Net;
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
        var response = await program.Factory.CreateClient().GetAsync("api/Sales/health");
        var health = await response.Content.ReadFromJsonAsync<JsonElement>();

        Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
        Assert.Equal("unhealthy", health.GetProperty("status").GetString());
        Assert.Equal("disconnected", health.GetProperty("databaseConnection").GetString());
    }
}
