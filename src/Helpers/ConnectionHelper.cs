namespace ERP54Reports
{
    /// <summary>
    /// Connection strings for the start-up database and the company databases, read from the
    /// "ConnectionStrings" and "Database" settings that Program.cs hands in at start. It sits in
    /// the root namespace so that every caller sees it without a using.
    /// </summary>
    public static class ConnectionHelper
    {
        private static IConfiguration? _configuration;

        /// <summary>
        /// The company whose database new contexts open; starts as the "Database:CompanyCode"
        /// setting.
        /// </summary>
        public static string CompanyCode { get; set; } = string.Empty;

        public static void Configure(IConfiguration configuration)
        {
            _configuration = configuration;
            CompanyCode = configuration["Database:CompanyCode"] ?? string.Empty;
        }

        /// <summary>
        /// The "ConnectionStrings:Company" setting holds {0} where the company code names the
        /// database.
        /// </summary>
        public static string GetLocalConnectionStringActive(string companyCode)
        {
            return string.Format(_configuration?.GetConnectionString("Company") ?? string.Empty, companyCode);
        }

        public static string GetLocalRalnezoStartUpConnection()
        {
            return _configuration?.GetConnectionString("Startup") ?? string.Empty;
        }

        /// <summary>
        /// The company code of the database that is active on this machine.
        /// </summary>
        public static string? GetLocalActiveDB()
        {
            return _configuration?["Database:ActiveDB"];
        }
    }
}
