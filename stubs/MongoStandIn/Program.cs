// MongoStandIn: a stand-in for a MongoDB server, used because these machines have none.
// It answers only what this project's MongoDB calls send (see MongoWireServer.cs).
// Usage: MongoStandIn [port]   (default 27017; 0 picks a free port). Runs until killed.

namespace MongoStandIn;

internal static class Program
{
    private static int Main(string[] args)
    {
        var port = 27017;
        if (args.Length > 0 && (!int.TryParse(args[0], out port) || port < 0 || port > 65535))
        {
            Console.Error.WriteLine("usage: MongoStandIn [port]   (default 27017; 0 picks a free port)");
            return 2;
        }

        var server = new MongoWireServer(port);
        server.Start();
        Console.WriteLine($"MongoStandIn listening on 127.0.0.1:{server.Port}");

        var stopped = new ManualResetEventSlim();
        Console.CancelKeyPress += (_, e) => { e.Cancel = true; stopped.Set(); };
        AppDomain.CurrentDomain.ProcessExit += (_, _) => stopped.Set();
        stopped.Wait();
        server.Dispose();
        return 0;
    }
}
