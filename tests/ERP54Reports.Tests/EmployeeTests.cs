/*
 * Drives the employee endpoints over the fixture's HTTP client. The tests cover an
 * add-read-update-delete round trip on each store, 404 answers for ids that name nothing, and the
 * three sync endpoints. Read asserts a success status and deserializes the body, and Get and Sync
 * wrap single requests around it. The records mirror the JSON shapes: SQL ids are ints and MongoDB
 * ids are strings.
 */
using System.Net;
using System.Net.Http.Json;

namespace ERP54Reports.Tests;

/// <summary>
/// api/Employee through the running program: SQL on the SQLite stand-in, MongoDB on the MongoDB
/// stand-in. The tests share one program and its data, so each uses its own names and ids; the
/// sync test, which needs empty sources, empties both first (tests of one collection run one at a time).
/// </summary>
[Collection("program")]
public class EmployeeTests(ProgramFixture program)
{
    private record SqlEmployee(int Id, string Name, string Position, decimal Salary);
    private record MongoEmployee(string Id, string Name, string Position, decimal Salary);
    /// <summary>
    /// Shape of an add response: a message plus the stored employee, whose generated Id the test
    /// reuses.
    /// </summary>
    private record Added<T>(string Message, T Employee);

    private readonly HttpClient _client = program.Factory.CreateClient();

    [Fact]
    public async Task J7_SqlCrud()
    {
        var added = await Read<Added<SqlEmployee>>(await _client.PostAsJsonAsync("api/Employee/AddToSql",
            new { Name = "Asha", Position = "Clerk", Salary = 1200m }));
        // The id comes from the add response, so the test does not depend on ids used by other
        // tests.
        var url = $"api/Employee/GetFromSql/{added.Employee.Id}";
        // Contains rather than Single, because rows from other tests share the table.
        Assert.Contains(await Get<SqlEmployee[]>("api/Employee/GetAllFromSql"), e => e.Id == added.Employee.Id);
        Assert.Equal("Asha", (await Get<SqlEmployee>(url)).Name);

        var updated = await _client.PutAsJsonAsync($"api/Employee/UpdateInSql/{added.Employee.Id}",
            new { Name = "Asha", Position = "Manager", Salary = 2000m });
        Assert.Equal(HttpStatusCode.OK, updated.StatusCode);
        // Record equality compares all four fields, so this shows the update replaced position and
        // salary and kept the id.
        Assert.Equal(new SqlEmployee(added.Employee.Id, "Asha", "Manager", 2000m), await Get<SqlEmployee>(url));

        Assert.Equal(HttpStatusCode.OK, (await _client.DeleteAsync($"api/Employee/DeleteFromSql/{added.Employee.Id}")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync(url)).StatusCode);
    }

    [Fact]
    public async Task J8_MongoCrud_WithoutAnIdInTheBody()
    {
        var added = await Read<Added<MongoEmployee>>(await _client.PostAsJsonAsync("api/Employee/AddToMongo",
            new { Name = "Ravi", Position = "Clerk", Salary = 1500m }));
        var id = added.Employee.Id;
        // The body sent no Id, so the server must have generated one in the 24 lower-case hex
        // digit form of an ObjectId.
        Assert.Matches("^[0-9a-f]{24}$", id);
        Assert.Contains(await Get<MongoEmployee[]>("api/Employee/GetAllFromMongo"), e => e.Id == id);
        // Both list endpoints must show the new document.
        Assert.Contains(await Get<MongoEmployee[]>("api/Employee/FromMongo"), e => e.Id == id);
        Assert.Equal("Ravi", (await Get<MongoEmployee>($"api/Employee/GetFromMongo/{id}")).Name);

        var updated = await _client.PutAsJsonAsync($"api/Employee/UpdateInMongo/{id}",
            new { Name = "Ravi", Position = "Lead", Salary = 2500m });
        Assert.Equal(HttpStatusCode.OK, updated.StatusCode);
        Assert.Equal(new MongoEmployee(id, "Ravi", "Lead", 2500m), await Get<MongoEmployee>($"api/Employee/GetFromMongo/{id}"));

        Assert.Equal(HttpStatusCode.OK, (await _client.DeleteAsync($"api/Employee/DeleteFromMongo/{id}")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync($"api/Employee/GetFromMongo/{id}")).StatusCode);
    }

    [Fact]
    public async Task UnknownIdsAnswer404()
    {
        var body = new { Name = "Nobody", Position = "None", Salary = 0m };
        const string mongoId = "0123456789abcdef01234567"; // well-formed ObjectId that names no document
        var responses = new[]
        {
            await _client.GetAsync("api/Employee/GetFromSql/999999"),
            await _client.PutAsJsonAsync("api/Employee/UpdateInSql/999999", body),
            await _client.DeleteAsync("api/Employee/DeleteFromSql/999999"),
            await _client.GetAsync($"api/Employee/GetFromMongo/{mongoId}"),
            await _client.PutAsJsonAsync($"api/Employee/UpdateInMongo/{mongoId}", body),
            await _client.DeleteAsync($"api/Employee/DeleteFromMongo/{mongoId}"),
        };
        // Every one of the six calls must answer 404, whether the store is SQL or MongoDB and
        // whether the call is a read, an update or a delete.
        Assert.All(responses, r => Assert.Equal(HttpStatusCode.NotFound, r.StatusCode));
    }

    [Fact]
    public async Task J9_Syncs_AnswerNotFoundOnEmptySources_AndSkipDuplicates()
    {
        // Both stores are emptied through the API so that the sync counts below are exact.
        foreach (var e in await Get<SqlEmployee[]>("api/Employee/GetAllFromSql"))
            await _client.DeleteAsync($"api/Employee/DeleteFromSql/{e.Id}");
        foreach (var e in await Get<MongoEmployee[]>("api/Employee/GetAllFromMongo"))
            await _client.DeleteAsync($"api/Employee/DeleteFromMongo/{e.Id}");
        // With both sources empty, each sync endpoint answers 404 instead of reporting zero
        // synced.
        foreach (var sync in new[] { "SyncToMongo", "SyncToMongoALL", "SyncToSql" })
            Assert.Equal(HttpStatusCode.NotFound, (await _client.PostAsync($"api/Employee/{sync}", null)).StatusCode);

        await _client.PostAsJsonAsync("api/Employee/AddToSql", new { Name = "Anu", Position = "Clerk", Salary = 1000m });
        Assert.Equal("1 employees synced to MongoDB.", await Sync("SyncToMongo"));
        Assert.StartsWith("0 new", await Sync("SyncToMongoALL")); // Anu/Clerk is in MongoDB already
        await _client.PostAsJsonAsync("api/Employee/AddToSql", new { Name = "Anu", Position = "Manager", Salary = 3000m });
        Assert.StartsWith("1 new", await Sync("SyncToMongoALL")); // same name, other position: not a duplicate

        for (var i = 0; i < 2; i++) // the same employee twice in MongoDB
            await _client.PostAsJsonAsync("api/Employee/AddToMongo", new { Name = "Bala", Position = "Clerk", Salary = 1100m });
        // Bala appears twice in MongoDB but is added to SQL once; on the second run Bala is
        // already present, giving "0 new".
        Assert.StartsWith("1 new", await Sync("SyncToSql"));
        Assert.StartsWith("0 new", await Sync("SyncToSql"));
        // Three rows: Anu/Clerk, Anu/Manager and Bala/Clerk.
        Assert.Equal(3, (await Get<SqlEmployee[]>("api/Employee/GetAllFromSql")).Length);
    }

    private async Task<string> Sync(string name)
    {
        var response = await _client.PostAsync($"api/Employee/{name}", null);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.Content.ReadAsStringAsync();
    }

    private async Task<T> Get<T>(string url) => await Read<T>(await _client.GetAsync(url));

    private static async Task<T> Read<T>(HttpResponseMessage response)
    {
        // On failure the message shows the status code and the response body.
        Assert.True(response.IsSuccessStatusCode, $"{(int)response.StatusCode}: {await response.Content.ReadAsStringAsync()}");
        return (await response.Content.ReadFromJsonAsync<T>())!;
    }
}
