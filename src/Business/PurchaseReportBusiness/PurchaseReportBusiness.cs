/*
 * Serves purchase reports by forwarding each call to PurchaseReportHelper, which does all the
 * querying. It offers a filtered monthly day book, a filtered day book for one year and month, and
 * a day book between two dates.
 */
using ERP54Reports.Helpers;
using ERP54Reports.Models.PurchaseModel;

namespace ERP54Reports.Business.PurchaseReportBusiness
{
    public class PurchaseReportBusiness : IPurchaseReportBusiness
    {
        private readonly PurchaseReportHelper _purchaseReport;

        public PurchaseReportBusiness(PurchaseReportHelper purchaseReport)
        {
            _purchaseReport = purchaseReport;
        }

        public List<PurchaseMonthlyDayBook> purchaseMonthlyDayBooks(int decimalPlace, object FilterData)
        {
            return _purchaseReport.GetPurchaseMonthlyWiseDayBook(decimalPlace, FilterData);
        }

        public List<PurchaseDayBook> purchaseDayBook(int Year, string Month, object FilterData)
        {
            return _purchaseReport.GetPurchaseDayBook(Year, Month, FilterData);
        }

        /// <summary>
        /// The date range version takes no filter object, and fromDate and toDate go to the helper
        /// as given.
        /// </summary>
        public List<PurchaseDayBook> AllPurchaseDayBook(DateTime fromDate, DateTime toDate)
        {
            return _purchaseReport.GetAllPurchaseDayBook(fromDate, toDate);
        }
    }
}
