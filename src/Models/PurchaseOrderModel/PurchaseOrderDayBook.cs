/*
 * Purchase order report shapes: a per-order record and a monthly summary. The per-order record
 * mixes nullable decimal amounts (gross, tax, discount, bill) with nullable double ones (GST
 * splits, round-off, net), holds BillTime as a TimeSpan where the purchase day book uses a
 * DateTime, and carries both LID and LedgerId.
 */
using System;

namespace ERP54Reports.Models.PurchaseOrderModel
{
    public class PurchaseOrderDayBook
    {
        /// <summary>
        /// An int id here, while purchase invoices use a long InvId.
        /// </summary>
        public int InvId { get; set; }
        public decimal? VchTypeID { get; set; }
        public string InvNo { get; set; }
        public string RefNo { get; set; }
        public decimal? CCID { get; set; }
        public DateTime? InvDate { get; set; }
        /// <summary>
        /// BillTime is a TimeSpan, so it converts directly into neither the DateTime BillTime on
        /// PurchaseDayBook nor a string time.
        /// </summary>
        public TimeSpan BillTime { get; set; }
        public string? UserName { get; set; }
        public string? StateCode { get; set; }
        public string? BillType { get; set; }
        public string? OrderMan { get; set; }
        public string? AgentName { get; set; }
        public string? AgentCode { get; set; }
        public string MOP { get; set; }
        public string? Party { get; set; }
        public string? PartyCode { get; set; }
        public string? PartyAddress { get; set; }
        public string? MobileNo { get; set; }
        public string? Email { get; set; }
        public string? PartyGSTIN { get; set; }
        public string? TAXNO { get; set; }
        public string? CCName { get; set; }
        /// <summary>
        /// Gross, tax, discount and bill amounts are nullable decimals, while the GST splits and
        /// net amount below are nullable doubles.
        /// </summary>
        public decimal? GrossAmt { get; set; }
        public decimal? TaxAmt { get; set; }
        public string? State { get; set; }
        public string? GSTType { get; set; }
        public double? CashDiscount { get; set; }
        public double? CGSTTotal { get; set; }
        public double? SGSTTotal { get; set; }
        public double? IGSTTotal { get; set; }
        public DateTime EffectiveDate { get; set; }
        public double? Taxable { get; set; }
        public decimal? Discount { get; set; }
        public double? NonTaxable { get; set; }
        public double? DiscPer { get; set; }
        public double? ItemDiscountTotal { get; set; }
        public double? RoundOff { get; set; }
        public double? OtherExpense { get; set; }
        public double? NetAmount { get; set; }
        public decimal? BillAmt { get; set; }
        public bool Cancelled { get; set; }
        public int EmpID { get; set; }
        public int Expr1 { get; set; }
        public int StateId { get; set; }
        public int AgentID { get; set; }
        public int TaxModeID { get; set; }
        /// <summary>
        /// LID and LedgerId are both non-nullable ints that read 0 when not set.
        /// </summary>
        public int LID { get; set; }
        public int LedgerId { get; set; }
    }
    /// <summary>
    /// Monthly summary with the same field set as the other monthly day book classes.
    /// </summary>
    public class PurchaseOrderMonthlyDayBook
    {
        public int Year { get; set; }
        public string? Month { get; set; }
        public double? TotalBillAmount { get; set; }
        public double? BillAmountDifference { get; set; }
        public double? BillAmountDifferencePercentage { get; set; }
    }
}
