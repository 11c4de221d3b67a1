// Stand-in tool: creates the SQLite databases that replace SQL Server on this machine.
// Usage: DbStandIn <folder> [companyCode]
namespace DbStandIn;

internal static class Program
{
    private static void Main(string[] args)
    {
        var folder = args.Length > 0 ? args[0] : "standin-data";
        StandInDatabases.Create(folder, args.Length > 1 ? args[1] : "RALNEZO1");
        Console.WriteLine("Stand-in databases created in " + Path.GetFullPath(folder));
    }
}
