/*
 * Exposes the sales order monthly day book by forwarding the decimal place count and filter object
 * to SalesOrderReportHelper. The result uses the sales day book model and comes back unchanged.
 */
using ERP54Reports.Helpers;
namespace ERP54Reports.Business.SalesOrderReportBusiness
{
    public class SalesOrderReportBusiness : ISalesOrderReportBusiness
    {
        private readonly SalesOrderReportHelper _salesOrderReport;

        public SalesOrderReportBusiness(SalesOrderReportHelper salesOrderReportHelper)
        {
            _salesOrderReport = salesOrderReportHelper;
        }

        public List<Models.SalesModel.SalesMonthlyDayBook> salesOrderMonthlyDayBooks(int decimalPlace, object FilterData)
        {
            return _salesOrderReport.GetSalesOrderMonthlyWiseDayBook(decimalPlace, FilterData);
        }
    }
}
