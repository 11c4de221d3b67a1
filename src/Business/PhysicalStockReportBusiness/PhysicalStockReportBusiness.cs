/*
 * Exposes the physical stock monthly day book by forwarding the decimal place count and filter
 * object to PhysicalStockReportHelper. The helper builds the list, and its result and exceptions
 * reach the caller unchanged.
 */
using ERP54Reports.Helpers;
using ERP54Reports.Models.MonthlyDayBook;

namespace ERP54Reports.Business.PhysicalStockReportBusiness
{
    public class PhysicalStockReportBusiness : IPhysicalStockReportBusiness
    {
        private readonly PhysicalStockReportHelper _physicalStockReport;

        public PhysicalStockReportBusiness(PhysicalStockReportHelper physicalStockReportHelper)
        {
            _physicalStockReport = physicalStockReportHelper;
        }

        public List<MonthlyDayBook> physicalStockMonthlyDayBooks(int decimalPlace, object FilterData)
        {
            return _physicalStockReport.GetPhysicalStockMonthlyWiseDayBook(decimalPlace, FilterData);
        }
    }
}
