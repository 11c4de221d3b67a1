/*
 * Seeds purchases through the program's own context and reads Test/secured-endpoint with different
 * tokens: a token for the fixture's company gets at most ten rows, a missing or malformed token
 * gets 401, and a valid token for another company gets 403.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using ERP54Reports.Models;

namespace ERP54Reports.Tests;

[Collection("program")]
public class SecuredReadTests(ProgramFixture program)
{
    [Fact]
    public async Task CompanyTokenReadsUpToTenPurchases()
    {
        program.With<Erp54DbContext>(db =>
        {
            // The fixture's database is shared by the whole collection, so existing rows are
            // cleared first to make the seeded count of twelve exact.
            db.TblPurchases.RemoveRange(db.TblPurchases);
            for (var id = 1; id <= 12; id++)
                db.TblPurchases.Add(new TblPurchase { InvId = id, InvNo = "P" + id });
            db.SaveChanges();
        });

        var response = await program.ClientFor("RALNEZO1").GetAsync("Test/secured-endpoint");

        response.EnsureSuccessStatusCode();
        var rows = await response.Content.ReadFromJsonAsync<List<TblPurchase>>();
        // Twelve rows were seeded, so getting ten shows the endpoint caps its result.
        Assert.Equal(10, rows!.Count);
        Assert.All(rows, row => Assert.StartsWith("P", row.InvNo));
    }

    [Fact]
    public async Task TokenMustBeTheProgramsAndForThatCompany()
    {
        var anonymous = program.Factory.CreateClient();
        Assert.Equal(HttpStatusCode.Unauthorized, (await anonymous.GetAsync("Test/secured-endpoint")).StatusCode);

        anonymous.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", "not.a.token");
        Assert.Equal(HttpStatusCode.Unauthorized, (await anonymous.GetAsync("Test/secured-endpoint")).StatusCode);

        // A real token for OTHER passes authentication but fails the company check, so the answer
        // is 403, not 401.
        var otherCompany = await program.ClientFor("OTHER").GetAsync("Test/secured-endpoint");
        Assert.Equal(HttpStatusCode.Forbidden, otherCompany.StatusCode);
    }
}
