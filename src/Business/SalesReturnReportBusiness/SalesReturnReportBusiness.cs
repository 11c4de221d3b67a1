/*
 * Serves sales return reports by forwarding each call to SalesReturnReportHelper, which does all
 * the querying. It offers a filtered monthly day book, a filtered day book for one year and month,
 * and a day book between two dates. Results and exceptions reach the caller unchanged.
 */
using ERP54Reports.Helpers;

namespace ERP54Reports.Business.SalesReturnReportBusiness
{
    public class SalesReturnReportBusiness : ISalesReturnReportBusiness
    {
        private readonly SalesReturnReportHelper _salesReturnReport;

        public SalesReturnReportBusiness(SalesReturnReportHelper salesReport)
        {
            _salesReturnReport = salesReport;
        }

        public List<Models.SalesReturn.SalesReturnMonthlyDayBook> SalesReturnMonthlyDayBooks(int decimalPlace, object FilterData)
        {
            return _salesReturnReport.GetSalesReturnMonthlyWiseDayBook(decimalPlace, FilterData);
        }

        public List<Models.SalesReturn.SalesReturnDayBook> SalesReturnDayBook(int Year, string Month, object FilterData)
        {
            return _salesReturnReport.GetSalesReturnDayBook(Year, Month, FilterData);
        }

        /// <summary>
        /// The date range version takes no filter object, and fromDate and toDate go to the helper
        /// as given.
        /// </summary>
        public List<Models.SalesReturn.SalesReturnDayBook> AllSalesReturnDayBook(DateTime fromDate, DateTime toDate)
        {
            return _salesReturnReport.GetAllSalesReturnDayBook(fromDate, toDate);
        }



    }
}
