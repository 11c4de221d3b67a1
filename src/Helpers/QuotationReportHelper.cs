using ERP54Reports.Models;
using ERP54Reports.Models.MonthlyDayBook;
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

        /// <summary>
        /// Monthly quotation totals (voucher type "Quotation" of the sales view) with the change
        /// from the previous month, rounded to decimalPlace. Each filter is a comma-separated list
        /// (empty means no filter, a non-numeric id throws); the tax-class, manufacturer and
        /// category lists keep vouchers with an item that matches them. Any exception is passed
        /// on to the caller.
        /// </summary>
        public List<MonthlyDayBook> GetQuotationMonthlyWiseDayBook(int decimalPlace, object filterData)
        {
            var monthlyDayBookList = new List<MonthlyDayBook>();
            var (fromDate, toDate) = SalesOrderReportHelper.FilterDates(filterData);
            var totals = SalesReportHelper.FilteredSales(_context, s => s.VchType == "Quotation", filterData, fromDate, toDate)
                .GroupBy(s => new { s.InvDate!.Value.Year, s.InvDate.Value.Month })
                .Select(g => new { g.Key.Year, g.Key.Month, TotalBillAmount = g.Sum(s => s.BillAmt) })
                .OrderBy(x => x.Year).ThenBy(x => x.Month).ToList();
            SalesOrderReportHelper.AddMonthlyRows(monthlyDayBookList, totals.Select(x => (x.Year, x.Month, x.TotalBillAmount)), decimalPlace,
                SalesOrderReportHelper.MonthlyDayBookRow);
            return monthlyDayBookList;
        }
    }
}
