/*
 * Holds configuration and the database context for lead reports. Its only method reads a named
 * property of a filter object by reflection.
 */
using ERP54Reports.Data;
using ERP54Reports.Models;
using Microsoft.Data.SqlClient;
using System.Data;
using System.Reflection;

namespace ERP54Reports.Helpers
{
    public class LeadReportHelper
    {
        private readonly IConfiguration _configuration;
        private readonly Erp54DbContext _context;
        public LeadReportHelper(IConfiguration configuration, Erp54DbContext context)
        {
            _configuration = configuration;
            _context = context;
        }

        /// <summary>
        /// A null object, a missing property or a null value gives an empty string; otherwise the
        /// result is the value's ToString().
        /// </summary>
        private static string GetPropertyValue(dynamic filterData, string propertyName)
        {
            return filterData?.GetType().GetProperty(propertyName)?.GetValue(filterData)?.ToString() ?? string.Empty;
        }
    }
}
