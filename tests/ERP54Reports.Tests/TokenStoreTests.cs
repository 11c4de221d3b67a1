/*
 * Stores one live token and one already expired token through store-token, then checks that
 * active-tokens lists only the live one and refuses a client with no token.
 */
using System.Net;
using System.Net.Http.Json;
using ERP54Reports.Classs;

namespace ERP54Reports.Tests;

[Collection("program")]
public class TokenStoreTests(ProgramFixture program)
{
    [Fact]
    public async Task StoredTokenIsActiveUntilItExpires()
    {
        var client = program.ClientFor(ProgramFixture.Company);
        var now = DateTimeOffset.UtcNow;

        var stored = await client.PostAsJsonAsync("store-token", new { Token = "live-token", GeneratedTime = now, ExpiryDate = now.AddHours(1) });
        // This token's expiry is one minute in the past, so active-tokens must leave it out; its
        // response is not checked.
        await client.PostAsJsonAsync("store-token", new { Token = "expired-token", GeneratedTime = now.AddDays(-2), ExpiryDate = now.AddMinutes(-1) });

        stored.EnsureSuccessStatusCode();
        // A positive Id shows the row came back with a key assigned.
        Assert.True((await stored.Content.ReadFromJsonAsync<JwtToken>())!.Id > 0);
        var active = await client.GetFromJsonAsync<List<JwtToken>>("active-tokens");
        Assert.Contains(active!, t => t.Token == "live-token");
        Assert.DoesNotContain(active!, t => t.Token == "expired-token");
        Assert.Equal(HttpStatusCode.Unauthorized, (await program.Factory.CreateClient().GetAsync("active-tokens")).StatusCode);
    }
}
