/*
 * Contract for the delivery note monthly day book, taken with a decimal place count and a filter
 * object.
 */
namespace ERP54Reports.Business
{
    using ERP54Reports.Models.DeliveryNoteModel;
    using System.Collections.Generic;

    public interface IDeliveryNoteReportBusiness
    {
        List<DeliveryNoteMonthlyDayBook> deliveryNoteMonthlyDayBooks(int decimalPlace, object FilterData);
    }
}
