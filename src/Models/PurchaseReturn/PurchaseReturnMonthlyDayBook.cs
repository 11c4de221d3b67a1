namespace ERP54Reports.Models.PurchaseReturn
{
    /// <summary>
    /// Represents the month-wise summary of purchase return transactions including total bill amount and difference between billed and paid amounts.
    /// </summary>
    public class PurchaseReturnMonthlyDayBook
    {
        /// <summary>
        /// Gets or sets the year of the corresponding purchase return transaction.
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// Gets or sets the name of the month of the corresponding purchase return transaction.
        /// </summary>
        public string? Month { get; set; }

        /// <summary>
        /// Gets or sets the total amount of all purchase return bills issued during the given period.
        /// </summary>
        public double? TotalBillAmount { get; set; }

        /// <summary>
        /// Gets or sets the difference between the total purchase return bill amount and the actual amount paid to the supplier.
        /// </summary>
        public double? BillAmountDifference { get; set; }

        /// <summary>
        /// Gets or sets the percentage difference between the total purchase return bill amount and the actual amount paid to the supplier.
        /// </summary>
        public double? BillAmountDifferencePercentage { get; set; }
    }
}
