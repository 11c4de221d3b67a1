/*
 * Settings pair of connection string and database name, both nullable.
 */
namespace ERP54Reports.Configurations
{
    public class MongoDbSettings
    {
        public string? ConnectionString { get; set; } = null!;

        public string? DatabaseName { get; set; } = null!;


    }
}
