namespace ERP54Reports.Models.SalesReturn
{
    /// <summary>
    /// Represents the month-wise summary of sales return transactions including total bill amount and difference between billed and received amounts.
    /// </summary>
    public class SalesReturnMonthlyDayBook
    {
        /// <summary>
        /// Gets or sets the year of the corresponding sales return transaction.
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// Gets or sets the name of the month of the corresponding sales return transaction.
        /// </summary>
        public string? Month { get; set; }

        /// <summary>
        /// Gets or sets the total amount of all sales return bills issued during the given period.
        /// </summary>
        public double? TotalBillAmount { get; set; }

        /// <summary>
        /// Gets or sets the difference between the total sales return bill amount and the actual amount received from the party.
        /// </summary>
        public double? BillAmountDifference { get; set; }

        /// <summary>
        /// Gets or sets the percentage difference between the total sales return bill amount and the actual amount received from the party.
        /// </summary>
        public double? BillAmountDifferencePercentage { get; set; }
    }
}
