using ERP54Reports.Models;

namespace ERP54Reports.Helpers
{
    /// <summary>
    /// Repacking report helper keeping the configuration and context used by its report queries.
    /// </summary>
    public class RepackingReportHelper
    {
        private readonly IConfiguration _configuration;
        private readonly Erp54DbContext _context;

        public RepackingReportHelper(IConfiguration configuration, Erp54DbContext context)
        {
            _configuration = configuration;
            _context = context;
        }
    }
}
