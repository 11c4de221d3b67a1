/*
 * Monthly day book summary row: year, month label, total bill amount, and that total's difference
 * in absolute and percentage terms.
 */
namespace ERP54Reports.Models.MonthlyDayBook
{
    public class MonthlyDayBook
    {
        public int Year { get; set; }
        public string? Month { get; set; }
        public double? TotalBillAmount { get; set; }
        public double? BillAmountDifference { get; set; }
        public double? BillAmountDifferencePercentage { get; set; }
    }
}
