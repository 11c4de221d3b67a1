namespace ERP54Reports.Models.ReceiptNoteModel
{
    /// <summary>
    /// Represents the monthly summary of receipt note transactions including total bill amount and difference between billed and received amounts.
    /// </summary>
    public class ReceiptNoteMonthlyDayBook
    {
        /// <summary>
        /// Gets or sets the year for the corresponding receipt note transactions.
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// Gets or sets the name of the month for the receipt note month day book data.
        /// </summary>
        public string? Month { get; set; }

        /// <summary>
        /// Gets or sets the total amount of all receipt note bills issued during the given period.
        /// </summary>
        public double? TotalBillAmount { get; set; }

        /// <summary>
        /// Gets or sets the difference between the total receipt note bill amount issued and the amount actually received from the party.
        /// </summary>
        public double? BillAmountDifference { get; set; }

        /// <summary>
        /// Gets or sets the percentage difference between the total receipt note bill amount issued and the amount actually received from the party.
        /// </summary>
        public double? BillAmountDifferencePercentage { get; set; }
    }
}
