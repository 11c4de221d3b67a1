/*
 * Tests the background Worker in two ways: its static merge of desktop and Mongo JSON rows, traced
 * on fixed data, and how it behaves when its API cannot be reached, seen through captured log
 * entries while the web API keeps answering.
 */
using System.Collections.Concurrent;
using System.Net;
using ERP54Reports.Classs;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;

namespace ERP54Reports.Tests;

[Collection("program")]
public class WorkerTests(ProgramFixture program)
{
    /// <summary>
    /// Two header rows (InvId null) that carry month totals, followed by two lines of invoice 1.
    /// </summary>
    private const string Mongo = """
        [{"InvId":null,"Year":2024,"Month":"March","TotalBillAmount":5},
         {"InvId":null,"Year":2024,"Month":"February","TotalBillAmount":7},
         {"InvId":1,"ItemCode":"A","InvDate":"2024-03-05T10:00:00","INetAmount":10},
         {"InvId":1,"ItemCode":"B","InvDate":"2024-03-05T10:00:00","INetAmount":49.50}]
        """;

    /// <summary>
    /// The upload is the desktop rows laid over the Mongo rows, whether Mongo answers a flat array
    /// or one wrapped as a JSON string.
    /// </summary>
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void MergeUpsertsInvoicesAndHeadersAndRecomputesTotals(bool wrapped)
    {
        var desktop = """
            [{"InvId":null,"Year":2024,"Month":"March","TotalBillAmount":999},
             {"InvId":1,"ItemCode":"A","InvDate":"2024-03-05T10:00:00","INetAmount":100.50},
             {"InvId":2,"ItemCode":"A","InvDate":"2024-04-01T09:00:00","INetAmount":3}]
            """;
        // When wrapped, Mongo's answer is an array whose only element is the whole Mongo array as
        // text, and the merge must give the same result.
        var mongo = wrapped ? new JArray(JArray.Parse(Mongo).ToString()).ToString() : Mongo;

        var merged = Worker.MergeDesktopWithMongo(desktop, mongo);

        var headers = merged.Where(r => r["InvId"]!.Type == JTokenType.Null).ToList();
        // Headers come first in the merged list, so skipping them leaves only the invoice lines.
        var invoices = merged.Skip(headers.Count).ToList();
        Assert.Equal(new[] { "2024 March 150.00", "2024 February 0.00" },
            headers.Select(h => $"{h["Year"]} {h["Month"]} {h["TotalBillAmount"]!.ToObject<decimal>():0.00}"));
        // The lines are sorted before comparing, so this checks which lines are present, not their
        // order.
        Assert.Equal(new[] { "1 A 100.50", "1 B 49.50", "2 A 3.00" },
            invoices.Select(i => $"{i["InvId"]} {i["ItemCode"]} {i["INetAmount"]!.ToObject<decimal>():0.00}").OrderBy(s => s));
    }

    /// <summary>
    /// The program's settings point the worker's API at this machine, where nothing answers: the
    /// worker logs the failed login and ends, and the web API goes on serving.
    /// </summary>
    [Fact]
    public async Task WorkerThatCannotReachItsApiLogsAndEndsWhileTheApiServes()
    {
        var logged = new LogCapture();
        // Reading Services on this derived factory builds and starts its host, so the Worker is
        // already running.
        using var factory = program.Factory.WithWebHostBuilder(b => b.ConfigureLogging(l => l.AddProvider(logged)));
        var worker = factory.Services.GetServices<IHostedService>().OfType<Worker>().Single();

        await worker.ExecuteTask!.WaitAsync(TimeSpan.FromSeconds(30));

        // Completing successfully means the failed login was caught and logged, not thrown out of
        // the worker.
        Assert.True(worker.ExecuteTask.IsCompletedSuccessfully);
        var entry = Assert.Single(logged.Entries, e => e.Category == typeof(Worker).FullName && e.Level == LogLevel.Error);
        Assert.Equal("Internal error occurred starting ERP54.", entry.Message);
        Assert.IsType<HttpRequestException>(entry.Exception);
        Assert.Equal(HttpStatusCode.Unauthorized, (await factory.CreateClient().GetAsync("active-tokens")).StatusCode);
    }

    private sealed class LogCapture : ILoggerProvider
    {
        /// <summary>
        /// A concurrent queue, because the worker logs from its own thread while the test reads the
        /// entries.
        /// </summary>
        public ConcurrentQueue<(string Category, LogLevel Level, string Message, Exception? Exception)> Entries { get; } = new();
        public ILogger CreateLogger(string category) => new Logger(this, category);
        public void Dispose() { }

        private sealed class Logger(LogCapture capture, string category) : ILogger
        {
            public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;
            public bool IsEnabled(LogLevel logLevel) => true;
            public void Log<TState>(LogLevel level, EventId id, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
                => capture.Entries.Enqueue((category, level, formatter(state, exception), exception));
        }
    }
}
