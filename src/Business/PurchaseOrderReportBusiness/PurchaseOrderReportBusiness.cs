/*
 * Serves purchase order reports by forwarding each call to PurchaseOrderReportHelper, which does
 * all the querying. It offers a monthly day book shaped by a filter object and decimal place
 * count, the day book of a single year and month, and the day book between two dates. Results and
 * exceptions pass through unchanged.
 */
using ERP54Reports.Helpers;
using Microsoft.Data.SqlClient;

namespace ERP54Reports.Business.PurchaseOrderReportBusiness
{
    public class PurchaseOrderReportBusiness : IPurchaseOrderReportBusiness
    {
        private readonly PurchaseOrderReportHelper _purchaseOrderReport;

        public PurchaseOrderReportBusiness(PurchaseOrderReportHelper purchaseOrderReport)
        {
            _purchaseOrderReport = purchaseOrderReport;
        }

        public List<Models.PurchaseOrderModel.PurchaseOrderMonthlyDayBook> purchaseOrderMonthlyDayBooks(int decimalPlace, object Filterdata)
        {
            return _purchaseOrderReport.GetPurchaseOrderMonthlyWiseDayBook(decimalPlace, Filterdata);
        }

        /// <summary>
        /// Unlike the month views of purchases and returns, this one takes no filter object, so the
        /// helper receives only the year and month.
        /// </summary>
        public List<Models.PurchaseOrderModel.PurchaseOrderDayBook> purchaseOrderDayBook(int Year, string Month)
        {
            return _purchaseOrderReport.GetPurchaseOrderDayBook(Year, Month);
        }

        public List<Models.PurchaseOrderModel.PurchaseOrderDayBook> AllPurchaseOrderDayBook(DateTime fromDate, DateTime toDate)
        {
            return _purchaseOrderReport.GetAllPurchaseOrderDayBook(fromDate, toDate);
        }


    }
}
