/*
 * Tests ApiService by giving it an HttpClient whose handler, a nested class, records each request
 * with its body in the test's _sent list and answers from _status and _answer. Each test sets
 * those two fields before a call, then asserts both on what the service returns and on the
 * recorded URL, method, bearer header and body. Because a null _answer makes the handler throw
 * HttpRequestException, the same fields also drive the unreachable-host path. xUnit creates a new
 * instance for each test, so _sent starts empty every time.
 */
using System.Net;
using ERP54Reports.Models;
using ERP54Reports.Models.WorkerServiceModel;
using ERP54Reports.Services;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json.Linq;

namespace ERP54Reports.Tests;

/// <summary>
/// The worker's remote calls against a local handler that records each request and gives one
/// answer (status and body) or, with no answer, fails as an unreachable host does.
/// </summary>
public class ApiServiceTests
{
    /// <summary>
    /// Requests are kept in the order sent, so index 0 is the test's first call; the body is read
    /// into a string before the response is returned.
    /// </summary>
    private readonly List<(HttpRequestMessage Request, string? Body)> _sent = new();
    /// <summary>
    /// Starts as OK; tests change it part-way through to check the refusal path on a later call.
    /// </summary>
    private HttpStatusCode _status = HttpStatusCode.OK;
    /// <summary>
    /// Null means no answer at all: the handler throws as if the connection were refused.
    /// </summary>
    private string? _answer;

    /// <summary>
    /// Builds a new service on each call, but every instance shares this test's handler and
    /// therefore one _sent list. The in-memory configuration supplies the URLs and credentials that
    /// the assertions below expect to find in the requests.
    /// </summary>
    private ApiService Service() => new(new HttpClient(new Handler(this)), NullLogger<ApiService>.Instance,
        new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["Api:LoginUrl"] = "http://localhost/login", ["Api:UserName"] = "worker", ["Api:Password"] = "secret",
            ["Api:PendingMetaUrl"] = "http://localhost/meta", ["Api:PendingDataUrl"] = "http://localhost/data",
            ["Api:UserUrl"] = "http://localhost/users", ["Api:DesktopToApiUrl"] = "http://localhost/desktop",
            ["Api:IntegrationStatusUrl"] = "http://localhost/status",
        }).Build());

    /// <summary>
    /// Its three fields reappear, serialized with PascalCase names, in the request bodies checked
    /// further down.
    /// </summary>
    private static readonly FilterRequest Filter = new() { FromDate = "2024-03-01", ToDate = "2024-03-31", PaymentMode = "CASH" };

    [Fact]
    public async Task LoginPostsTheCredentialsAndCustomerAndARefusalIsNullOrThrows()
    {
        _answer = """{"token":"t-1"}""";
        Assert.Equal("t-1", (await Service().GetTokenAsync(7))!.Token);
        Assert.Equal(HttpMethod.Post, _sent[0].Request.Method);
        Assert.Equal("http://localhost/login", _sent[0].Request.RequestUri!.ToString());
        // The login body uses camelCase names and carries the customer id passed in (7), unlike
        // the PascalCase bodies of the data calls.
        Assert.Equal("""{"userName":"worker","password":"secret","customerId":7}""", _sent[0].Body);

        // On a 401, GetTokenAsync gives null while TokenAttempt throws, so callers of the two see
        // a refusal differently.
        _status = HttpStatusCode.Unauthorized;
        Assert.Null(await Service().GetTokenAsync());
        await Assert.ThrowsAsync<Exception>(() => Service().TokenAttempt(7));
    }

    [Fact]
    public async Task PendingMetaDataAndUsersAreReadWithTheBearerTokenFromTheEnvelope()
    {
        // _answer is not changed afterwards, so this one envelope answers all three calls below.
        _answer = """{"Success":true,"Data":[{"DataType":"SALES","From_date":"2024-03-01","To_date":"2024-03-31","UserName":"ann"}]}""";
        var meta = await Service().GetPendingMetaAsync("t-1");
        var data = await Service().GetPendingDataAsync("t-1");
        var users = await Service().GetUserAsync("t-1", 5);

        // The meta model exposes the value as lower-case datatype even though the JSON names it
        // DataType.
        Assert.Equal("SALES", Assert.Single(meta).datatype);
        var pending = Assert.Single(data);
        Assert.Equal(("SALES", "2024-03-01", "2024-03-31"), (pending.DataType, pending.From_date, pending.To_date));
        Assert.Equal("ann", Assert.Single(users).UserName);
        // The user lookup adds the customer id (5) to its URL as a CustomerId query parameter.
        Assert.Equal(new[] { "http://localhost/meta", "http://localhost/data", "http://localhost/users?CustomerId=5" },
            _sent.Select(s => s.Request.RequestUri!.ToString()));
        Assert.All(_sent, s => Assert.Equal("Bearer t-1", s.Request.Headers.Authorization!.ToString()));
    }

    /// <summary>
    /// Each case is a failure that the list call must absorb: an error status, Success false, null
    /// Data, a body that is not JSON, and no answer, which throws in the handler.
    /// </summary>
    [Theory]
    [InlineData(HttpStatusCode.InternalServerError, "oops")]
    [InlineData(HttpStatusCode.OK, """{"Success":false}""")]
    [InlineData(HttpStatusCode.OK, """{"Success":true,"Data":null}""")]
    [InlineData(HttpStatusCode.OK, "not json")]
    [InlineData(HttpStatusCode.OK, null)]
    public async Task AFailedListCallGivesAnEmptyList(HttpStatusCode status, string? answer)
    {
        (_status, _answer) = (status, answer);

        Assert.Empty(await Service().GetPendingDataAsync("t-1"));
    }

    [Fact]
    public async Task DataCallsPostTheirJsonAndReturnTheAnswerText()
    {
        var api = Service();
        var header = JObject.Parse("""{"InvId":null,"Year":2024}""");
        var request = new SalesJsonRequest { id = new FilterValues { database = "remote", CollectionName = "MST_PURCHASERETURN" }, filter = Filter };
        _answer = """{"token":"m-1"}""";
        Assert.Equal("m-1", await api.MongoLogin("http://localhost:3004", "mongo", "pw"));
        // From here on every call receives "[]", so only the first call's answer is a token.
        _answer = "[]";

        Assert.Equal("[]", await api.PostDataFromDesktopAsync("http://localhost:8700", "/api/FlutterModel/GetSales", Filter));
        await api.GetDataFromMongoAsync("m-1", "http://localhost:3004", "/api/data/getData", Filter);
        await api.SendSalesJsonResponse("m-1", request, "http://localhost:3004", "remote");
        await api.PostSqlDataToApiAsync(new TokenResponse { Token = "u-1" }, new List<JObject> { header }, "http://localhost/upload");
        Assert.True(await api.DesktopToApiAsync(request, new TokenResponse { Token = "u-1" }));

        // Each entry is the URI, the Authorization header and the body. The first two calls send
        // no token, hence the double space. syncData gets ?database=remote from its last argument,
        // and isMaster:false is written even though the request never set it.
        Assert.Equal(new[]
        {
            "http://localhost:3004/api/auth/login  {\"UserName\":\"mongo\",\"Password\":\"pw\"}",
            "http://localhost:8700/api/FlutterModel/GetSales  {\"FromDate\":\"2024-03-01\",\"ToDate\":\"2024-03-31\",\"PaymentMode\":\"CASH\"}",
            "http://localhost:3004/api/data/getData Bearer m-1 {\"FromDate\":\"2024-03-01\",\"ToDate\":\"2024-03-31\",\"PaymentMode\":\"CASH\"}",
            "http://localhost:3004/api/data/syncData?database=remote Bearer m-1 {\"id\":{\"database\":\"remote\",\"isMaster\":false,\"CollectionName\":\"MST_PURCHASERETURN\"},\"filter\":{\"FromDate\":\"2024-03-01\",\"ToDate\":\"2024-03-31\",\"PaymentMode\":\"CASH\"}}",
            "http://localhost/upload Bearer u-1 [{\"InvId\":null,\"Year\":2024}]",
            "http://localhost/desktop Bearer u-1 {\"id\":{\"database\":\"remote\",\"isMaster\":false,\"CollectionName\":\"MST_PURCHASERETURN\"},\"filter\":{\"FromDate\":\"2024-03-01\",\"ToDate\":\"2024-03-31\",\"PaymentMode\":\"CASH\"}}",
        }, _sent.Select(s => $"{s.Request.RequestUri} {s.Request.Headers.Authorization} {s.Body}"));
        Assert.All(_sent, s => Assert.Equal(HttpMethod.Post, s.Request.Method));
        _status = HttpStatusCode.BadGateway;
        // On the same service, DesktopToApiAsync reports a bad status by returning false instead
        // of throwing.
        Assert.False(await api.DesktopToApiAsync(request, new TokenResponse { Token = "u-1" }));
    }

    [Theory]
    [InlineData("login")]
    [InlineData("desktop")]
    [InlineData("mongo")]
    [InlineData("send")]
    [InlineData("upload")]
    public async Task AFailedDataCallThrowsWithTheAnswer(string call)
    {
        (_status, _answer) = (HttpStatusCode.BadGateway, "down for maintenance");
        var api = Service();
        // The default arm covers "upload".
        Func<Task> act = call switch
        {
            "login" => () => api.MongoLogin("http://localhost:3004", "mongo", "pw"),
            "desktop" => () => api.PostDataFromDesktopAsync("http://localhost:8700", "/api/FlutterModel/GetSales", Filter),
            "mongo" => () => api.GetDataFromMongoAsync("m-1", "http://localhost:3004", "/api/data/getData", Filter),
            "send" => () => api.SendSalesJsonResponse("m-1", new SalesJsonRequest(), "http://localhost:3004", "remote"),
            _ => () => api.PostSqlDataToApiAsync(new TokenResponse(), new List<JObject>(), "http://localhost/upload"),
        };

        // The exception message must carry the body of the failed response.
        Assert.Contains("down for maintenance", (await Assert.ThrowsAsync<Exception>(act)).Message);
    }

    [Theory]
    [InlineData(HttpStatusCode.OK, """{"authenticated":true}""", true)]
    [InlineData(HttpStatusCode.OK, """{"authenticated":false}""", false)]
    [InlineData(HttpStatusCode.InternalServerError, """{"authenticated":true}""", false)]
    [InlineData(HttpStatusCode.OK, null, false)]
    public async Task IntegrationStatusIsAuthenticatedOnlyWhenTheApiSaysSo(HttpStatusCode status, string? answer, bool expected)
    {
        (_status, _answer) = (status, answer);

        // The result is true only for an OK status whose body says true; a null answer makes the
        // handler throw, and that case must end as false.
        Assert.Equal(expected, (await Service().GetIntegrationStatusAsync(5)).authenticated);
        Assert.Equal("http://localhost/status?CustomerId=5", _sent[0].Request.RequestUri!.ToString());
    }

    private sealed class Handler(ApiServiceTests test) : HttpMessageHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            test._sent.Add((request, request.Content == null ? null : await request.Content.ReadAsStringAsync(cancellationToken)));
            // This simulates an unreachable host so the services' exception handling runs.
            if (test._answer == null)
                throw new HttpRequestException("Connection refused");
            return new HttpResponseMessage(test._status) { Content = new StringContent(test._answer) };
        }
    }
}
