/*
 * Exposes the quotation monthly day book by forwarding the decimal place count and filter object
 * to QuotationReportHelper, which builds the list that is returned unchanged.
 */
using ERP54Reports.Helpers;
using ERP54Reports.Models.MonthlyDayBook;

namespace ERP54Reports.Business.QuotationReportBusiness
{
    public class QuotationReportBusiness : IQuotationReportBusiness
    {
        private readonly QuotationReportHelper _quotationReport;

        public QuotationReportBusiness(QuotationReportHelper quotationReportHelper)
        {
            _quotationReport = quotationReportHelper;
        }

        public List<MonthlyDayBook> quotationMonthlyDayBooks(int decimalPlace, object FilterData)
        {
            return _quotationReport.GetQuotationMonthlyWiseDayBook(decimalPlace, FilterData);
        }
    }
}
