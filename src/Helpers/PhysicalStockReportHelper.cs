using ERP54Reports.Models;
using ERP54Reports.Models.MonthlyDayBook;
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
        /// Reads a named property from the JSON body or a filter object; a null object, missing
        /// property or null value all return an empty string.
        /// </summary>
        private static string GetPropertyValue(dynamic filterData, string propertyName)
        {
            return SalesOrderReportHelper.GetPropertyValue(propertyName, (object)filterData);
        }

        /// <summary>
        /// Monthly physical stock totals (voucher type "Physical Stock" of the stock journal view)
        /// with the change from the previous month, rounded to decimalPlace. Each filter is a
        /// comma-separated list (empty means no filter, a non-numeric id throws); the tax-class,
        /// manufacturer and category lists keep vouchers with an item that matches them. Any
        /// exception is passed on to the caller.
        /// </summary>
        public List<MonthlyDayBook> GetPhysicalStockMonthlyWiseDayBook(int decimalPlace, object filterData)
        {
            var monthlyDayBookList = new List<MonthlyDayBook>();
            var (ccList, taxList, taxPercentList, manufacturerList, categoryList, mopList) = SalesOrderReportHelper.FilterLists(filterData);
            var (fromDate, toDate) = SalesOrderReportHelper.FilterDates(filterData);
            var itemFilter = taxPercentList.Any() || manufacturerList.Any() || categoryList.Any();
            var totals = _context.StockJournals.Where(s => s.VchType == "Physical Stock"
                && (!ccList.Any() || ccList.Contains((int)s.Ccid!.Value))
                && (!mopList.Any() || mopList.Contains(s.Mop!))
                && (!taxList.Any() || taxList.Contains((int)s.TaxModeId))
                && (!itemFilter || _context.StockJournalItems.Any(i => i.InvId == s.InvId
                    && (!taxPercentList.Any() || taxPercentList.Contains((int)i.TaxClassId!.Value))
                    && (!manufacturerList.Any() || manufacturerList.Contains((int)i.MnfId))
                    && (!categoryList.Any() || categoryList.Contains((int)i.CategoryId))))
                && s.InvDate >= fromDate && s.InvDate <= toDate)
                .GroupBy(s => new { s.InvDate!.Value.Year, s.InvDate.Value.Month })
                .Select(g => new { g.Key.Year, g.Key.Month, TotalBillAmount = g.Sum(s => s.BillAmt) })
                .OrderBy(x => x.Year).ThenBy(x => x.Month).ToList();
            SalesOrderReportHelper.AddMonthlyRows(monthlyDayBookList, totals.Select(x => (x.Year, x.Month, x.TotalBillAmount)), decimalPlace,
                SalesOrderReportHelper.MonthlyDayBookRow);
            return monthlyDayBookList;
        }
    }
}
