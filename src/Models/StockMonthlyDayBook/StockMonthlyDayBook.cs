namespace ERP54Reports.Models.StockMonthlyDayBook
{
    /// <summary>
    /// Represents the month-wise summary of item stock quantities.
    /// </summary>
    public class StockMonthlyDayBook
    {
        /// <summary>
        /// Gets or sets the identifier of the item.
        /// </summary>
        public int ItemCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the item.
        /// </summary>
        public string? ItemName { get; set; }

        /// <summary>
        /// Gets or sets the total quantity of the item in stock.
        /// </summary>
        public int? TotalQuantity { get; set; }
    }
}
