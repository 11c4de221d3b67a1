using ERP54Reports.Models;
using ERP54Reports.Models.DeliveryNoteModel;
using Microsoft.Data.SqlClient;
using System.Data;

namespace ERP54Reports.Helpers
{
    public class DeliveryNoteReportHelper
    {
        private readonly IConfiguration _configuration;
        private readonly Erp54DbContext _context;
        public DeliveryNoteReportHelper(IConfiguration configuration, Erp54DbContext context)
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
        /// Monthly delivery note totals (voucher type "Delivery Note" of the sales view) with the
        /// change from the previous month, rounded to decimalPlace. Each filter is a comma-
        /// separated list (empty means no filter, a non-numeric id throws); the tax-class,
        /// manufacturer and category lists keep vouchers with an item that matches them. Any
        /// exception is passed on to the caller.
        /// </summary>
        public List<DeliveryNoteMonthlyDayBook> GetDeliveryNoteMonthlyWiseDayBook(int decimalPlace, object filterData)
        {
            var monthlyDayBookList = new List<DeliveryNoteMonthlyDayBook>();
            var (fromDate, toDate) = SalesOrderReportHelper.FilterDates(filterData);
            var totals = SalesReportHelper.FilteredSales(_context, s => s.VchType == "Delivery Note", filterData, fromDate, toDate)
                .GroupBy(s => new { s.InvDate!.Value.Year, s.InvDate.Value.Month })
                .Select(g => new { g.Key.Year, g.Key.Month, TotalBillAmount = g.Sum(s => s.BillAmt) })
                .OrderBy(x => x.Year).ThenBy(x => x.Month).ToList();
            SalesOrderReportHelper.AddMonthlyRows(monthlyDayBookList, totals.Select(x => (x.Year, x.Month, x.TotalBillAmount)), decimalPlace,
                (year, month, total, difference, percentage) => new DeliveryNoteMonthlyDayBook { Year = year, Month = month, TotalBillAmount = total, BillAmountDifference = difference, BillAmountDifferencePercentage = percentage });
            return monthlyDayBookList;
        }
    }
}
