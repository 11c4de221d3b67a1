/*
 * Contract for the receipt note monthly day book, taken with a decimal place count and a filter
 * object.
 */
namespace ERP54Reports.Business
{
    using ERP54Reports.Models.ReceiptNoteModel;
    using System.Collections.Generic;

    public interface IReceiptNoteReportBusiness
    {
        List<ReceiptNoteMonthlyDayBook> receiptNoteMonthlyDayBooks(int decimalPlace, object FilterData);
    }
}
