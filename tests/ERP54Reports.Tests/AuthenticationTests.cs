/*
 * Posts the fixture's company code and an arbitrary key to api/Authentication and expects 401
 * Unauthorized, because the registry holds no key to match.
 */
using System.Net;
using System.Net.Http.Json;

namespace ERP54Reports.Tests;

[Collection("program")]
public class AuthenticationTests(ProgramFixture program)
{
    [Fact]
    public async Task CompanyTokenIsRefusedWhileTheRegistryHoldsNoKey()
    {
        var response = await program.Factory.CreateClient().PostAsJsonAsync("api/Authentication",
            new { CompanyCode = ProgramFixture.Company, CDKey = "ANY-KEY" });

        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
    }
}
