using ERP54Reports.Models;
using ERP54Reports.Models.ReceiptNoteModel;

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

        /// <summary>
        /// Monthly receipt note totals (voucher type "Receipt Note" of the purchase view) with the
        /// change from the previous month, rounded to decimalPlace. Each filter is a comma-
        /// separated list (empty means no filter, a non-numeric id throws); the tax-class,
        /// manufacturer and category lists keep vouchers with an item that matches them. Any
        /// exception is passed on to the caller.
        /// </summary>
        public List<ReceiptNoteMonthlyDayBook> GetReceiptNoteMonthlyWiseDayBook(int decimalPlace, object filterData)
        {
            var monthlyDayBookList = new List<ReceiptNoteMonthlyDayBook>();
            var (fromDate, toDate) = SalesOrderReportHelper.FilterDates(filterData);
            var totals = PurchaseReportHelper.FilteredPurchases(_context, s => s.VchType == "Receipt Note", filterData, fromDate, toDate)
                .GroupBy(s => new { s.InvDate!.Value.Year, s.InvDate.Value.Month })
                .Select(g => new { g.Key.Year, g.Key.Month, TotalBillAmount = g.Sum(s => s.BillAmt) })
                .OrderBy(x => x.Year).ThenBy(x => x.Month).ToList();
            SalesOrderReportHelper.AddMonthlyRows(monthlyDayBookList, totals.Select(x => (x.Year, x.Month, x.TotalBillAmount)), decimalPlace,
                (year, month, total, difference, percentage) => new ReceiptNoteMonthlyDayBook { Year = year, Month = month, TotalBillAmount = total, BillAmountDifference = difference, BillAmountDifferencePercentage = percentage });
            return monthlyDayBookList;
        }
    }
}
