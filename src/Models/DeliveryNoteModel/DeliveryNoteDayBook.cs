/*
 * Delivery note day book shapes: a row holding only an invoice number, and a monthly summary of
 * year, month label, total bill amount and its difference in absolute and percentage terms.
 */
namespace ERP54Reports.Models.DeliveryNoteModel
{
    public class DeliveryNoteDayBook
    {
        public string InvNo { get; set; }
    }
    public class DeliveryNoteMonthlyDayBook
    {
        public int Year { get; set; }
        public string? Month { get; set; }
        public double? TotalBillAmount { get; set; }
        public double? BillAmountDifference { get; set; }
        public double? BillAmountDifferencePercentage { get; set; }
    }
}
