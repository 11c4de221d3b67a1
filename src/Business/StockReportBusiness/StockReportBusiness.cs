/*
 * Serves stock reports through StockReportHelper. The monthly day book gives each item's total
 * quantity over the filter's dates, ordered by item id and rounded half to even, so 1.25 plus 1.25
 * gives 2.
 */
using ERP54Reports.Helpers;
using ERP54Reports.Models.AccountsModel;

namespace ERP54Reports.Business.StockReportBusiness
{
    public class StockReportBusiness : IStockReportBusiness
    {
        private readonly StockReportHelper _stockReport;

        public StockReportBusiness(StockReportHelper stockReportHelper)
        {
            _stockReport = stockReportHelper;
        }

        public List<Models.StockMonthlyDayBook.StockMonthlyDayBook> StockMonthlyDayBooks(int decimalPlace, object FilterData)
        {
            return _stockReport.GetStockMonthlyWiseDayBook(decimalPlace, FilterData);
        }

        /// <summary>
        /// Month must be a full English month name such as "March", or parsing throws. The rows run
        /// from the first of that month to its last tick and are narrowed by the cost centre,
        /// manufacturer and category filters.
        /// </summary>
        public List<Models.StockMonthlyDayBook.StockDayBook> StockDayBook(int Year, string Month, object filterData)
        {
            return _stockReport.GetStockDayBook(Year, Month, filterData);
        }

    }
}
