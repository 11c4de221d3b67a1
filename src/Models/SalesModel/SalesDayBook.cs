namespace ERP54Reports.Models.SalesModel
{
    /// <summary>
    /// Represents the daily sales day book containing detailed information about each sales order transaction.
    /// </summary>
    public class SalesDayBook
    {
        /// <summary>
        /// Gets or sets the current status of the order such as "Delivered" or "Shipped".
        /// </summary>
        public string? OrderStatus { get; set; }

        /// <summary>
        /// Gets or sets the unique invoice identifier for the sales transaction (maps to integer column).
        /// </summary>
        public long InvId { get; set; }

        /// <summary>
        /// Gets or sets the voucher type identifier indicating the type of sales transaction.
        /// </summary>
        public decimal? VchTypeID { get; set; }

        /// <summary>
        /// Gets or sets the cost center identifier associated with the sales transaction.
        /// </summary>
        public decimal? CCID { get; set; }

        /// <summary>
        /// Gets or sets the "Anywhere" value.
        /// </summary>
        public string? AnyWhere { get; set; }

        /// <summary>
        /// Gets or sets the date when the sales invoice was issued.
        /// </summary>
        public DateTime? InvDate { get; set; }

        /// <summary>
        /// Gets or sets the valid sales invoice date.
        /// </summary>
        public DateTime? VsInvDate { get; set; }

        /// <summary>
        /// Gets or sets the auto-generated number assigned to the sales transaction for indexing and tracking.
        /// </summary>
        public int AutoNum { get; set; }

        /// <summary>
        /// Gets or sets the Prefix.
        /// </summary>
        public string? Prefix { get; set; }

        /// <summary>
        /// Gets or sets the reference number associated with the sales document (maps to RefNo in SQL).
        /// </summary>
        public string? RefNo { get; set; }

        /// <summary>
        /// Gets or sets the invoice number displayed on the printed or printable bill when a sales transaction is saved.
        /// </summary>
        public string? InvNo { get; set; }

        /// <summary>
        /// Gets or sets the time at which the invoice was generated.
        /// </summary>
        public string? InvTime { get; set; }

        /// <summary>
        /// Gets or sets the time at which the bill was created.
        /// </summary>
        public DateTime BillTime { get; set; }

        /// <summary>
        /// Gets or sets the name of the user who created the bill for the sales transaction.
        /// </summary>
        public string? UserName { get; set; }

        /// <summary>
        /// Gets or sets the code representing the client's state (for example, "UP" for Uttar Pradesh).
        /// </summary>
        public string? StateCode { get; set; }

        /// <summary>
        /// Gets or sets the type of the bill generated for the sales (for example, "B2B" or "B2C").
        /// </summary>
        public string? BillType { get; set; }

        /// <summary>
        /// Gets or sets the name of the salesman associated with the sales transaction.
        /// </summary>
        public string? SalesMan { get; set; }

        /// <summary>
        /// Gets or sets the name of the agent involved in the sales transaction.
        /// </summary>
        public string? AgentName { get; set; }

        /// <summary>
        /// Gets or sets the unique code assigned to the agent.
        /// </summary>
        public string? AgentCode { get; set; }

        /// <summary>
        /// Gets or sets the mode of payment used for the sales transaction (for example, Cash or Card).
        /// </summary>
        public string? MOP { get; set; }

        /// <summary>
        /// Gets or sets the name of the counter where the client made the sales transaction. This value is taken from the IP configuration when saving.
        /// </summary>
        public string? SystemName { get; set; }

        /// <summary>
        /// Gets or sets the name of the party involved in the sales transaction.
        /// </summary>
        public string? Party { get; set; }

        /// <summary>
        /// Gets or sets the address of the party involved in the sales transaction.
        /// </summary>
        public string? PartyCode { get; set; }

        /// <summary>
        /// Gets or sets the complete address of the party involved in the sales transaction.
        /// </summary>
        public string? PartyAddress { get; set; }

        /// <summary>
        /// Gets or sets the tax amount applicable to the sales transaction.
        /// </summary>
        public double? TaxAmt { get; set; }

        /// <summary>
        /// Gets or sets the mobile number of the party involved in the sales transaction.
        /// </summary>
        public string? MobileNo { get; set; }

        /// <summary>
        /// Gets or sets the email address of the party involved in the sales transaction.
        /// </summary>
        public string? Email { get; set; }

        /// <summary>
        /// Gets or sets the GSTIN (Goods and Services Tax Identification Number) of the party.
        /// </summary>
        public string? PartyGSTIN { get; set; }

        /// <summary>
        /// Gets or sets the tax number (TIN) associated with the party involved in the sales transaction.
        /// </summary>
        public string? TAXNO { get; set; }

        /// <summary>
        /// Gets or sets the name of the cost center associated with the sales transaction.
        /// </summary>
        public string? CCName { get; set; }

        /// <summary>
        /// Gets or sets the gross amount of the sales transaction before taxes and discounts.
        /// </summary>
        public double? GrossAmt { get; set; }

        /// <summary>
        /// Gets or sets the name of the state where the sales transaction occurred.
        /// </summary>
        public string? State { get; set; }

        /// <summary>
        /// Gets or sets the GST type applied to the sales transaction — "Local", "Central", or "Out of State".
        /// </summary>
        public string? GSTType { get; set; }

        /// <summary>
        /// Gets or sets the cash discount applied to the sales transaction.
        /// </summary>
        public double? CashDiscount { get; set; }

        /// <summary>
        /// Gets or sets the total CGST (Central GST) amount applicable to the sales transaction.
        /// </summary>
        public double? CGSTTotal { get; set; }

        /// <summary>
        /// Gets or sets the total SGST (State GST) amount applicable to the sales transaction.
        /// </summary>
        public double? SGSTTotal { get; set; }

        /// <summary>
        /// Gets or sets the total IGST (Integrated GST) amount applicable to the sales transaction.
        /// </summary>
        public double? IGSTTotal { get; set; }

        /// <summary>
        /// Gets or sets the effective date from which the sales transaction is valid.
        /// </summary>
        public DateTime EffectiveDate { get; set; }

        /// <summary>
        /// Gets or sets the taxable amount of the sales transaction.
        /// </summary>
        public double? Taxable { get; set; }

        /// <summary>
        /// Gets or sets the discount amount applied to the sales transaction.
        /// </summary>
        public double? Discount { get; set; }

        /// <summary>
        /// Gets or sets the non-taxable amount of the sales transaction as listed in the invoice.
        /// </summary>
        public double? NonTaxable { get; set; }

        /// <summary>
        /// Gets or sets the discount percentage applied to the sales transaction.
        /// </summary>
        public double? DiscPer { get; set; }

        /// <summary>
        /// Gets or sets the total discount amount applied to individual items in the sales transaction.
        /// </summary>
        public double? ItemDiscountTotal { get; set; }

        /// <summary>
        /// Gets or sets the rounding off amount applied to the sales transaction.
        /// </summary>
        public double? RoundOff { get; set; }

        /// <summary>
        /// Gets or sets the total additional or other expenses incurred in the sales transaction.
        /// </summary>
        public double? OtherExpense { get; set; }

        /// <summary>
        /// Gets or sets the final net amount after applying all charges, discounts, and taxes.
        /// </summary>
        public double? NetAmount { get; set; }

        /// <summary>
        /// Gets or sets the total bill amount payable by the party.
        /// </summary>
        public double? BillAmt { get; set; }

        /// <summary>
        /// Gets or sets whether the sales transaction has been cancelled. A value of True indicates a cancelled sales transaction.
        /// </summary>
        public bool Cancelled { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the employee associated with the sales transaction.
        /// </summary>
        public int EmpID { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the state.
        /// </summary>
        public int StateId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the agent involved in the sales transaction.
        /// </summary>
        public int AgentID { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier representing the tax mode applied to the sales transaction.
        /// </summary>
        public int TaxModeID { get; set; }

        /// <summary>
        /// Gets or sets the ledger identifier associated with the party in the accounting system.
        /// </summary>
        public int LedgerId { get; set; }

        /// <summary>
        /// Gets or sets the tax mode applied to the sales transaction.
        /// </summary>
        public string? TaxMode { get; set; }

        /// <summary>
        /// Gets or sets the user ID of the person who created the sales transaction.
        /// </summary>
        public int UserID { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the salesman associated with the sales transaction.
        /// </summary>
        public int SalesManID { get; set; }

        /// <summary>
        /// Gets or sets the counter identifier where the sales transaction was processed.
        /// </summary>
        public int ParentID { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the counter used in the sales transaction.
        /// </summary>
        public int CounterID { get; set; }

        /// <summary>
        /// Gets or sets whether the transaction is on hold. A value of True indicates the transaction is currently on hold.
        /// </summary>
        public bool BlnHold { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the area associated with the sales transaction.
        /// </summary>
        public int AreaID { get; set; }

        /// <summary>
        /// Gets or sets the total cess amount applied to the sales transaction.
        /// </summary>
        public double? CessAmountTot { get; set; }

        /// <summary>
        /// Gets or sets the compensated cess amount associated with the sales transaction.
        /// </summary>
        public double? QtyCompCessAmount { get; set; }

        /// <summary>
        /// Gets or sets the total flood cess amount applied to the sales transaction.
        /// </summary>
        public double? FloodCessTot { get; set; }

        /// <summary>
        /// Gets or sets the extra charges applied to the sales transaction.
        /// </summary>
        public double? ExtraCharges { get; set; }

        /// <summary>
        /// Gets or sets the amount of the gift voucher applied to the sales transaction.
        /// </summary>
        public double? GiftVoucherAmount { get; set; }

        /// <summary>
        /// Gets or sets the unique number of the gift voucher used in the sales transaction.
        /// </summary>
        public string? GiftVoucherNo { get; set; }

        /// <summary>
        /// Gets or sets the details of the delivery associated with the sales transaction.
        /// </summary>
        public string? DeliveryDetails { get; set; }

        /// <summary>
        /// Gets or sets the details of the despatch associated with the sales transaction.
        /// </summary>
        public string? DespatchDetails { get; set; }

        /// <summary>
        /// Gets or sets the terms and conditions of delivery for the sales transaction.
        /// </summary>
        public string? TermsOfDelivery { get; set; }

        /// <summary>
        /// Gets or sets the details of the order associated with the sales transaction.
        /// </summary>
        public string? OrderDetails { get; set; }

        /// <summary>
        /// Gets or sets the details of the delivery note associated with the sales transaction.
        /// </summary>
        public string? DeliveryNoteDetails { get; set; }

        /// <summary>
        /// Gets or sets the agent commission amount applied to the sales transaction.
        /// </summary>
        public decimal AgentCommAmount { get; set; }

        /// <summary>
        /// Gets or sets the total quantity of items in the sales transaction.
        /// </summary>
        public decimal QtyTotal { get; set; }

        /// <summary>
        /// Gets or sets the type of sales voucher, indicating whether it is an initial or modified sales transaction.
        /// </summary>
        public string? VchType { get; set; }

        /// <summary>
        /// Gets or sets the additional narration or remarks provided by the user for the sales transaction.
        /// </summary>
        public string? UserNarration { get; set; }

        /// <summary>
        /// Gets or sets the sort number used to arrange the sales transactions in the day book report.
        /// </summary>
        public int SortNumber { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the price list applied to the sales transaction.
        /// </summary>
        public int PricelistID { get; set; }
    }
}
