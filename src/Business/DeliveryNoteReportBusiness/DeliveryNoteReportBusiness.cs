/*
 * Exposes the delivery note monthly day book by forwarding the decimal place count and filter
 * object to DeliveryNoteReportHelper, which builds the list; its result and exceptions reach the
 * caller unchanged.
 */
using ERP54Reports.Helpers;
using ERP54Reports.Models.DeliveryNoteModel;

namespace ERP54Reports.Business.DeliveryNoteReportBusiness
{
    public class DeliveryNoteReportBusiness : IDeliveryNoteReportBusiness
    {
        private readonly DeliveryNoteReportHelper _deliveryNoteReport;

        public DeliveryNoteReportBusiness(DeliveryNoteReportHelper deliveryNoteReportHelper)
        {
            _deliveryNoteReport = deliveryNoteReportHelper;
        }

        public List<DeliveryNoteMonthlyDayBook> deliveryNoteMonthlyDayBooks(int decimalPlace, object FilterData)

        {
            return _deliveryNoteReport.GetDeliveryNoteMonthlyWiseDayBook(decimalPlace, FilterData);
        }

    }
}
