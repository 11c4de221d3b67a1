/*
 * Serves sales reports by forwarding each call to SalesReportHelper, which does all the querying.
 * It offers a filtered monthly day book, a filtered day book for one year and month, and a day
 * book between two dates.
 */
using ERP54Reports.Helpers;

namespace ERP54Reports.Business.SalesReportBusiness
{
    public class SalesReportBusiness : ISalesReportBusiness
    {
        private readonly SalesReportHelper _salesReport;

        public SalesReportBusiness(SalesReportHelper purchaseReport)
        {
            _salesReport = purchaseReport;
        }

        public List<Models.SalesModel.SalesMonthlyDayBook> SalesMonthlyDayBooks(int decimalPlace, object FilterData)
        {
            return _salesReport.GetSalesMonthlyWiseDayBook(decimalPlace, FilterData);
        }

        public List<Models.SalesModel.SalesDayBook> SalesDayBook(int Year, string Month, object FilterData)
        {
            return _salesReport.GetSalesDayBook(Year, Month, FilterData);
        }

        /// <summary>
        /// The date range version takes no filter object, and fromDate and toDate go to the helper
        /// as given.
        /// </summary>
        public List<Models.SalesModel.SalesDayBook> AllSalesDayBook(DateTime fromDate, DateTime toDate)
        {
            return _salesReport.GetAllSalesDayBook(fromDate, toDate);
        }
    }
}
