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

        /// <summary>
        /// The stock quantity of each item summed over the filter's date range (ReportsFromtime to
        /// ReportsTotime, both included) from vwmsstock, rounded to a whole quantity. Any exception
        /// is passed on to the caller.
        /// </summary>
        public List<StockMonthlyDayBook> GetStockMonthlyWiseDayBook(int decimalPlace, object filterData)
        {
            var result = new List<StockMonthlyDayBook>();
            var (fromDate, toDate) = SalesOrderReportHelper.FilterDates(filterData);
            result = FilteredStock(filterData, fromDate, toDate)
                .GroupBy(s => new { s.Itemid, s.Itemname })
                .Select(g => new { g.Key.Itemid, g.Key.Itemname, TotalQuantity = g.Sum(s => s.TotalQty) })
                .AsEnumerable().OrderBy(x => x.Itemid)
                .Select(x => new StockMonthlyDayBook { ItemCode = (int)x.Itemid, ItemName = x.Itemname, TotalQuantity = x.TotalQuantity == null ? null : (int)Math.Round(x.TotalQuantity.Value) })
                .ToList();
            return result;
        }

        /// <summary>
        /// The vwmsstock rows of one month (Month is a full English name such as "March") that pass
        /// the filter lists, ordered by item name.
        /// </summary>
        public List<StockDayBook> GetStockDayBook(int Year, string Month, object filterData)
        {
            var startDate = new DateTime(Year, DateTime.ParseExact(Month, "MMMM", System.Globalization.CultureInfo.InvariantCulture).Month, 1);
            return FilteredStock(filterData, startDate, startDate.AddMonths(1).AddTicks(-1))
                .OrderBy(s => s.Itemname)
                .Select(s => new StockDayBook
                {
                    ItemId = (int)s.Itemid,
                    ItemCode = s.Itemcode,
                    ItemName = s.Itemname,
                    Quantity = s.TotalQty,
                    BatchCode = s.BaseBatchUnique,
                    Category = s.Category,
                    Manufacturer = s.Manufacturer,
                    CostCentre = s.CostCentre,
                    StockValue = (decimal?)s.Value
                }).ToList();
        }

        /// <summary>
        /// vwmsstock rows dated fromDate to toDate, both included, that pass the comma-separated
        /// cost-centre, manufacturer and category lists; an empty list is no filter, a non-numeric
        /// id throws.
        /// </summary>
        private IQueryable<Vwmsstock> FilteredStock(object filterData, DateTime fromDate, DateTime toDate)
        {
            var ccList = SalesOrderReportHelper.FilterIds("CCIDValue", filterData);
            var manufacturerList = SalesOrderReportHelper.FilterIds("ManufacturerValue", filterData);
            var categoryList = SalesOrderReportHelper.FilterIds("CategoryValue", filterData);
            return _context.Vwmsstocks.Where(s => (!ccList.Any() || ccList.Contains((int)s.Ccid!.Value))
                && (!manufacturerList.Any() || manufacturerList.Contains((int)s.Mnfid!.Value))
                && (!categoryList.Any() || categoryList.Contains((int)s.Cid!.Value))
                && s.Actiondate >= fromDate && s.Actiondate <= toDate);
        }
    }
}
