using ERP54Reports.Models;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Helpers
{
    /// <summary>
    /// Holds the configuration and database context that quotation report queries run against; both
    /// come from the caller.
    /// </summary>
    public class QuotationReportHelper
    {
        private readonly IConfiguration _configuration;
        private readonly Erp54DbContext _context;

        public QuotationReportHelper(IConfiguration configuration, Erp54DbContext context)
        {
            _configuration = configuration;
            _context = context;
        }
    }
}
