using ERP54Reports.Models;

namespace ERP54Reports.Helpers
{
    /// <summary>
    /// Receipt note report helper; the configuration and context it keeps are the ones its queries
    /// use.
    /// </summary>
    public class ReceiptNoteReportHelper
    {
        private readonly IConfiguration _configuration;
        private readonly Erp54DbContext _context;

        public ReceiptNoteReportHelper(IConfiguration configuration, Erp54DbContext context)
        {
            _configuration = configuration;
            _context = context;
        }
    }
}
