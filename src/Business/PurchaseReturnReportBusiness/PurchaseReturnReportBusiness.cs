/*
 * Serves purchase return reports by forwarding each call to PurchaseReturnReportHelper, which does
 * all the querying. It offers a filtered monthly day book, a filtered day book for one year and
 * month, and a day book between two dates. Results and exceptions reach the caller unchanged.
 */
using ERP54Reports.Helpers;
using ERP54Reports.Models.PurchaseReturn;

namespace ERP54Reports.Business.PurchaseReturnReportBusiness
{
    public class PurchaseReturnReportBusiness : IPurchaseReturnReportBusiness
    {
        private readonly PurchaseReturnReportHelper _purchaseReturnReport;

        public PurchaseReturnReportBusiness(PurchaseReturnReportHelper purchaseReturnReport)
        {
            _purchaseReturnReport = purchaseReturnReport;
        }

        public List<PurchaseReturnMonthlyDayBook> purchaseReturnMonthlyDayBooks(int decimalPlace, object FilterData)
        {
            return _purchaseReturnReport.GetPurchaseReturnMonthlyWiseDayBook(decimalPlace, FilterData);
        }

        public List<PurchaseReturnDayBook> purchaseReturnDayBook(int Year, string Month, object FilterData)
        {
            return _purchaseReturnReport.GetPurchaseReturnDayBook(Year, Month, FilterData);
        }

        /// <summary>
        /// The date range version takes no filter object, and fromDate and toDate go to the helper
        /// as given.
        /// </summary>
        public List<PurchaseReturnDayBook> AllPurchaseReturnDayBook(DateTime fromDate, DateTime toDate)
        {
            return _purchaseReturnReport.GetAllPurchaseReturnDayBook(fromDate, toDate);
        }
    }
}
