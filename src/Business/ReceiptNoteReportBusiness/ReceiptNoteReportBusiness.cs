/*
 * Exposes the receipt note monthly day book by forwarding the decimal place count and filter
 * object to ReceiptNoteReportHelper, which builds the list; its result and exceptions reach the
 * caller unchanged.
 */
using ERP54Reports.Helpers;
using ERP54Reports.Models.ReceiptNoteModel;

namespace ERP54Reports.Business.ReceiptNoteReportBusiness
{
    public class ReceiptNoteReportBusiness : IReceiptNoteReportBusiness
    {
        private readonly ReceiptNoteReportHelper _receiptNoteReport;

        public ReceiptNoteReportBusiness(ReceiptNoteReportHelper receiptNoteReportHelper)
        {
            _receiptNoteReport = receiptNoteReportHelper;
        }

        public List<ReceiptNoteMonthlyDayBook> receiptNoteMonthlyDayBooks(int decimalPlace, object FilterData)
        {
            return _receiptNoteReport.GetReceiptNoteMonthlyWiseDayBook(decimalPlace, FilterData);
        }
    }
}
