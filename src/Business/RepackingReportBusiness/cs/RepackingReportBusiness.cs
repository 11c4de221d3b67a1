/*
 * Exposes the repacking monthly day book by forwarding the decimal place count and filter object
 * to RepackingReportHelper, which builds the list that is returned unchanged.
 */
using ERP54Reports.Helpers;
using ERP54Reports.Models.MonthlyDayBook;

namespace ERP54Reports.Business.RepackingReportBusiness.cs
{
    public class RepackingReportBusiness : IRepackingReportBusiness
    {
        private readonly RepackingReportHelper _repackingReport;

        public RepackingReportBusiness(RepackingReportHelper repackingReportHelper)
        {
            _repackingReport = repackingReportHelper;
        }

        public List<MonthlyDayBook> repackingMonthlyDayBooks(int decimalPlace, object FilterData)
        {
            return _repackingReport.GetRepackingMonthlyWiseDayBook(decimalPlace, FilterData);
        }
    }
}
