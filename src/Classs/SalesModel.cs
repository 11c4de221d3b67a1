/*
 * Data shapes for the sales report API. SalesServiceRequest is the posted body, and
 * SalesReportResponse wraps any result with status, timing and count fields. SalesData,
 * SalesInvoice and SalesItem nest as period totals that hold invoices, which hold line items.
 * VchProcessConfig bundles two delegates and an upload address, so a caller can supply how JSON is
 * fetched and how a payload is built.
 */
using System.Text.Json.Serialization;

namespace ERP54Reports.Classs
{
    /// <summary>
    /// Request body for every SalesController POST endpoint; ParentID is logged and used in
    /// download file names, and the health check sends one with ParentID 0 and both strings null.
    /// </summary>
    public class SalesServiceRequest
    {
        public int ParentID { get; set; }
        public string? CompanyCode { get; set; }
        public string? CDKey { get; set; }
    }

    /// <summary>
    /// Envelope returned by the sales endpoints; JsonPropertyName fixes these camelCase keys
    /// whatever naming policy the serializer has. Success starts true, so only code that sets it
    /// false makes the controller answer 500.
    /// </summary>
    public class SalesReportResponse
    {
        [JsonPropertyName("data")]
        public object? Data { get; set; }

        [JsonPropertyName("error")]
        public string? Error { get; set; }

        [JsonPropertyName("executionTimeMs")]
        public long ExecutionTimeMs { get; set; }

        /// <summary>
        /// Nullable so a response can carry no count, as in the error envelope built in
        /// SalesController.
        /// </summary>
        [JsonPropertyName("recordCount")]
        public int? RecordCount { get; set; }

        [JsonPropertyName("success")]
        public bool Success { get; set; } = true;

        [JsonPropertyName("timestamp")]
        public DateTime Timestamp { get; set; } = DateTime.UtcNow;
    }

    /// <summary>
    /// One period of sales, with Year and Month held as strings and that period's invoices in
    /// Invoices.
    /// </summary>
    public class SalesData
    {
        public string? Year { get; set; }
        public string? Month { get; set; }
        public decimal TotalBillAmount { get; set; }
        public decimal BillAmountDifference { get; set; }
        public decimal BillAmountDifferencePercentage { get; set; }
        public List<SalesInvoice>? Invoices { get; set; }
    }

    /// <summary>
    /// One invoice header; money values are decimal so they are held exactly in base ten, and its
    /// line items are in Items.
    /// </summary>
    public class SalesInvoice
    {
        public int InvId { get; set; }
        public DateTime InvDate { get; set; }
        public DateTime Date { get; set; }
        public TimeSpan Time { get; set; }
        public string? InvNo { get; set; }
        public string? VchType { get; set; }
        public string? LedgerCode { get; set; }
        public string? Party { get; set; }
        public string? PartyAddress { get; set; }
        public string? MobileNo { get; set; }
        public string? Mop { get; set; }
        public string? PartyGstin { get; set; }
        public string? BillType { get; set; }
        public string? UserNarration { get; set; }
        public string? DeliveryDetails { get; set; }
        public string? DespatchDetails { get; set; }
        public string? TermsOfDelivery { get; set; }
        public string? OrderDetails { get; set; }
        public string? DeliveryNoteDetails { get; set; }
        public string? AgentName { get; set; }
        public string? Gsttype { get; set; }
        public string? State { get; set; }
        public string? EmailAddress { get; set; }
        public decimal GrossAmt { get; set; }
        public decimal ItemDiscountTotal { get; set; }
        public decimal DiscPer { get; set; }
        public decimal Discount { get; set; }
        public decimal NonTaxable { get; set; }
        public decimal Taxable { get; set; }
        public decimal TaxAmt { get; set; }
        public decimal Cgsttotal { get; set; }
        public decimal Sgsttotal { get; set; }
        public decimal Igsttotal { get; set; }
        public decimal FloodCessTot { get; set; }
        public decimal CessAmountTot { get; set; }
        public decimal QtyCompCessAmount { get; set; }
        public decimal ExtraCharges { get; set; }
        public decimal GiftVoucherAmount { get; set; }
        public decimal CashDiscount { get; set; }
        public decimal OtherExpense { get; set; }
        public decimal NetAmount { get; set; }
        public decimal RoundOff { get; set; }
        public decimal BillAmt { get; set; }
        public string? CCName { get; set; }
        public string? TaxMode { get; set; }
        public string? Salesman { get; set; }
        public int VchtypeID { get; set; }
        public string? Processed { get; set; }
        public List<SalesItem>? Items { get; set; }
    }

    public class SalesItem
    {
        public string? Itemname { get; set; }
        public decimal Quantity { get; set; }
        public string? Unit { get; set; }
        public string? Batch { get; set; }
        public decimal Rate { get; set; }
        public decimal Mrp { get; set; }
        public decimal TaxAmt { get; set; }
        public string? Manufacturer { get; set; }
        public string? Category { get; set; }
        public string? Taxname { get; set; }
    }

    /// <summary>
    /// Both delegates are null until assigned, so a caller must set GetDesktopJson and BuildPayload
    /// before invoking them.
    /// </summary>
    public class VchProcessConfig
    {
        public Func<Task<string?>>? GetDesktopJson { get; set; }
        public string? UploadUrl { get; set; }
        public Func<string?, string?, object>? BuildPayload { get; set; }
    }
}
