using ERP54Reports.Models;
using Microsoft.Data.SqlClient;
using System.Data;

namespace ERP54Reports.Helpers
{
    public class PhysicalStockReportHelper
    {
        private readonly IConfiguration _configuration;
        private readonly Erp54DbContext _context;
        public PhysicalStockReportHelper(IConfiguration configuration, Erp54DbContext context)
        {
            _configuration = configuration;
            _context = context;
        }

        /// <summary>
        /// Reads a named property from a filter object by reflection; a null object, missing
        /// property or null value all return an empty string.
        /// </summary>
        private static string GetPropertyValue(dynamic filterData, string propertyName)
        {
            return filterData?.GetType().GetProperty(propertyName)?.GetValue(filterData)?.ToString() ?? string.Empty;
        }
    }
}
