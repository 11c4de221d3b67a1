namespace ERP54Reports.Models.StockMonthlyDayBook
{
    /// <summary>
    /// Represents stock details including item, quantity, category, and cost centre information.
    /// </summary>
    public class StockDayBook
    {
        /// <summary>
        /// Gets or sets the identifier of the item in stock.
        /// </summary>
        public int? ItemId { get; set; }

        /// <summary>
        /// Gets or sets the unique code assigned to the item.
        /// </summary>
        public string? ItemCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the item.
        /// </summary>
        public string? ItemName { get; set; }

        /// <summary>
        /// Gets or sets the quantity of the item in stock.
        /// </summary>
        public double? Quantity { get; set; }

        /// <summary>
        /// Gets or sets the batch code of the item.
        /// </summary>
        public string? BatchCode { get; set; }

        /// <summary>
        /// Gets or sets the category to which the item belongs.
        /// </summary>
        public string? Category { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer of the item.
        /// </summary>
        public string? Manufacturer { get; set; }

        /// <summary>
        /// Gets or sets the unit of measurement for the item (e.g., KG, PCS).
        /// </summary>
        public string? UnitName { get; set; }

        /// <summary>
        /// Gets or sets the cost centre associated with the item in the inventory.
        /// </summary>
        public string? CostCentre { get; set; }

        /// <summary>
        /// Gets or sets the total stock value for the item (Quantity × Rate).
        /// </summary>
        public decimal? StockValue { get; set; }


    }
}
