using ERP54Reports.Models;
using ERP54Reports.Models.StockMonthlyDayBook;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using System.Data.Common;

namespace ERP54Reports.Helpers
{
    /// <summary>
    /// Holds the configuration and database context that the stock report queries use; both come in
    /// through the constructor and are never replaced.
    /// </summary>
    public class StockReportHelper
    {
        private readonly IConfiguration _configuration;
        private readonly Erp54DbContext _context;

        public StockReportHelper(IConfiguration configuration, Erp54DbContext context)
        {
            _configuration = configuration;
            _context = context;
        }

    }
}
