/*
 * Row shapes for purchase reports. PurchaseDayBook is a wide per-invoice record covering party,
 * tax split, discounts, charges and status flags; PurchaseModel is a compact invoice summary;
 * PurchaseMonthlyDayBook summarizes totals by year and month. Amount types differ between them:
 * most PurchaseDayBook money fields are nullable doubles, while PurchaseModel uses non-nullable
 * decimals, so copying from one to the other needs an explicit conversion and a chosen value for
 * null.
 */
using System;

namespace ERP54Reports.Models.PurchaseModel
{
    /// <summary>
    /// Non-nullable ints, bools and DateTimes here, such as EmpID, Cancelled, BillTime and
    /// EffectiveDate, read as 0, false or DateTime.MinValue when not set, while the nullable ones
    /// read as null.
    /// </summary>
    public class PurchaseDayBook
    {
        public string? OrderStatus { get; set; }
        /// <summary>
        /// InvId is a 64-bit id here, unlike the int InvId on the purchase order row.
        /// </summary>
        public long InvId { get; set; }
        public decimal? VchTypeID { get; set; }
        public decimal? CCID { get; set; }
        public string? AnyWhere { get; set; }
        public DateTime? InvDate { get; set; }
        public int AutoNum { get; set; }
        public string? Prefix { get; set; }
        public string? RefNo { get; set; }
        public string? InvNo { get; set; }
        /// <summary>
        /// The invoice time is carried twice, as the InvTime string and as the BillTime DateTime,
        /// and nothing here keeps the two in step.
        /// </summary>
        public string? InvTime { get; set; }
        public DateTime BillTime { get; set; }
        public string? UserName { get; set; }
        public string? StateCode { get; set; }
        public string? BillType { get; set; }
        public string? SalesMan { get; set; }
        public string? AgentName { get; set; }
        public string? AgentCode { get; set; }
        public string? MOP { get; set; }
        public string? SystemName { get; set; }
        public string? Party { get; set; }
        public string? PartyCode { get; set; }
        public string? PartyAddress { get; set; }
        /// <summary>
        /// Tax amount and the totals below are nullable doubles, so a null and a zero stay
        /// distinct.
        /// </summary>
        public double? TaxAmt { get; set; }
        public string? MobileNo { get; set; }
        public string? Email { get; set; }
        public string? PartyGSTIN { get; set; }
        public string? TAXNO { get; set; }
        public string? CCName { get; set; }
        public double? GrossAmt { get; set; }
        public string? State { get; set; }
        public string? GSTType { get; set; }
        public double? CashDiscount { get; set; }
        /// <summary>
        /// GST is split into separate CGST, SGST and IGST totals rather than one combined figure.
        /// </summary>
        public double? CGSTTotal { get; set; }
        public double? SGSTTotal { get; set; }
        public double? IGSTTotal { get; set; }
        public DateTime EffectiveDate { get; set; }
        public double? Taxable { get; set; }
        public double? Discount { get; set; }
        public double? NonTaxable { get; set; }
        public double? DiscPer { get; set; }
        public double? ItemDiscountTotal { get; set; }
        public double? RoundOff { get; set; }
        public double? OtherExpense { get; set; }
        public double? NetAmount { get; set; }
        public double? BillAmt { get; set; }
        /// <summary>
        /// Cancelled is a bool here, while PurchaseModel holds it as an int.
        /// </summary>
        public bool Cancelled { get; set; }
        public int EmpID { get; set; }
        public int StateId { get; set; }
        public int AgentID { get; set; }
        public int TaxModeID { get; set; }
        public int LedgerId { get; set; }
        public string TaxMode { get; set; }
        public int UserID { get; set; }
        public int SalesManID { get; set; }
        public int ParentID { get; set; }
        public int CounterID { get; set; }
        public bool blnHold { get; set; }
        public int AreaID { get; set; }
        /// <summary>
        /// Cess totals are nullable doubles in the same way as the tax totals.
        /// </summary>
        public double? CessAmountTot { get; set; }
        public double? QtyCompCessAmount { get; set; }
        public double? FloodCessTot { get; set; }
        public double? ExtraCharges { get; set; }
        public double? GiftVoucherAmount { get; set; }
        public string? GiftVoucherNo { get; set; }
        public string? DeliveryDetails { get; set; }
        public string? DespatchDetails { get; set; }
        public string? TermsOfDelivery { get; set; }
        public string? OrderDetails { get; set; }
        public string? DeliveryNoteDetails { get; set; }

        /// <summary>
        /// AgentCommAmount and QtyTotal are non-nullable decimals, unlike the nullable double
        /// amounts above, so they read 0 when not set.
        /// </summary>
        public decimal AgentCommAmount { get; set; }
        public decimal QtyTotal { get; set; }
        public string? VchType { get; set; }
        public string UserNarration { get; set; }
        public int SortNumber { get; set; }
        public int pricelistID { get; set; }

    }
    /// <summary>
    /// Compact purchase invoice whose amounts are non-nullable decimals defaulting to zero;
    /// LedgerId is a long, where PurchaseDayBook uses an int.
    /// </summary>
    public class PurchaseModel
    {
        public long InvId { get; set; }
        public string InvNo { get; set; }
        public DateTime InvDate { get; set; }
        public string? MOP { get; set; }
        public long LedgerId { get; set; }
        public string? Party { get; set; }
        public decimal Discount { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal GrossAmount { get; set; }
        public decimal BillAmount { get; set; }
        /// <summary>
        /// Cancelled is an int flag here, unlike the bool on PurchaseDayBook.
        /// </summary>
        public int Cancelled { get; set; }
        public decimal OtherExpense { get; set; }

    }
    
    /// <summary>
    /// Monthly summary with the same field set as the other monthly day book classes.
    /// </summary>
    public class PurchaseMonthlyDayBook
    {
        public int Year { get; set; }
        public string? Month { get; set; }
        public double? TotalBillAmount { get; set; }
        public double? BillAmountDifference { get; set; }
        public double? BillAmountDifferencePercentage { get; set; }
    }

}
