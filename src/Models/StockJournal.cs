/*
 * Defines the read-only, keyless row shape EF Core uses for header-level voucher data. Each
 * instance holds identity and numbering (InvId, AutoNum, Prefix, InvNo), party and contact
 * details, and tax totals split into CGST, SGST, IGST and cess. It also holds discounts and
 * charges, net and bill amounts, and status fields. No value is computed here, so every total is
 * whatever the source column holds, and rows can be queried but not saved through change tracking.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    /// <summary>
    /// Being keyless, instances come back untracked, and EF has no key to look one up by. Code that
    /// needs a single voucher must filter on InvId or InvNo itself.
    /// </summary>
    [Keyless]
    public class StockJournal
    {
        [Column(TypeName = "numeric(18, 0)")]
        public decimal InvId { get; set; }
        [Column("VchTypeID", TypeName = "numeric(18, 0)")]
        public decimal? VchTypeId { get; set; }
        [Column("CCID", TypeName = "numeric(18, 0)")]
        public decimal? Ccid { get; set; }
        /// <summary>
        /// AnyWhere is the widest text field here, holding up to 1770 non-Unicode characters.
        /// </summary>
        [StringLength(1770)]
        [Unicode(false)]
        public string AnyWhere { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? InvDate { get; set; }
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? AutoNum { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Prefix { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string RefNo { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string InvNo { get; set; }
        /// <summary>
        /// Time appears twice here: InvTime as text of at most 7 characters and BillTime as a
        /// datetime. SalesItem keeps BillTime as text, so code moving values between the two types
        /// must convert.
        /// </summary>
        [StringLength(7)]
        [Unicode(false)]
        public string InvTime { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? BillTime { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string StateCode { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string BillType { get; set; }
        [StringLength(200)]
        [Unicode(false)]
        public string SalesMan { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string AgentName { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string AgentCode { get; set; }
        [Column("MOP")]
        [StringLength(100)]
        [Unicode(false)]
        public string Mop { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string SystemName { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string Party { get; set; }
        /// <summary>
        /// The attribute keeps the column's lowercase spelling, partyCode. Properties without a
        /// Column attribute map to columns of exactly their own name.
        /// </summary>
        [Column("partyCode")]
        [StringLength(150)]
        [Unicode(false)]
        public string PartyCode { get; set; }
        [StringLength(500)]
        [Unicode(false)]
        public string PartyAddress { get; set; }
        /// <summary>
        /// Amount fields are nullable doubles, so a NULL total reads as null, not zero, and summing
        /// them in C# uses floating-point arithmetic.
        /// </summary>
        public double? TaxAmt { get; set; }
        [StringLength(20)]
        [Unicode(false)]
        public string MobileNo { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string Email { get; set; }
        [Column("PartyGSTIN")]
        [StringLength(50)]
        [Unicode(false)]
        public string PartyGstin { get; set; }
        [Column("TAXNO")]
        [StringLength(50)]
        [Unicode(false)]
        public string Taxno { get; set; }
        public double? GrossAmt { get; set; }
        [StringLength(500)]
        [Unicode(false)]
        public string State { get; set; }
        [Column("GSTType")]
        [StringLength(50)]
        [Unicode(false)]
        public string Gsttype { get; set; }
        public double? CashDiscount { get; set; }
        [Column("CGSTTotal")]
        public double? Cgsttotal { get; set; }
        [Column("SGSTTotal")]
        public double? Sgsttotal { get; set; }
        [Column("IGSTTotal")]
        public double? Igsttotal { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? EffectiveDate { get; set; }
        public double? Taxable { get; set; }
        public double? Discount { get; set; }
        public double? NonTaxable { get; set; }
        public double? DiscPer { get; set; }
        public double? ItemDiscountTotal { get; set; }
        public double? RoundOff { get; set; }
        public double? OtherExpense { get; set; }
        public double? NetAmount { get; set; }
        public double? BillAmt { get; set; }
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? Cancelled { get; set; }
        /// <summary>
        /// EmpId, StateId, AgentId and TaxModeId, like InvId and UserId, are non-nullable, so a
        /// NULL in any of those columns makes EF Core throw while reading the row. SalesItem, by
        /// contrast, declares StateId, AgentId, TaxModeId and UserId as nullable.
        /// </summary>
        [Column("EmpID", TypeName = "numeric(18, 0)")]
        public decimal EmpId { get; set; }
        [Column(TypeName = "numeric(18, 0)")]
        public decimal StateId { get; set; }
        [Column("AgentID", TypeName = "numeric(18, 0)")]
        public decimal AgentId { get; set; }
        [Column("TaxModeID", TypeName = "numeric(18, 0)")]
        public decimal TaxModeId { get; set; }
        [Column(TypeName = "decimal(18, 0)")]
        public decimal? LedgerId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string TaxMode { get; set; }
        /// <summary>
        /// UserId is an int here, while SearchTmp holds UserID as a numeric(18, 0) decimal, so
        /// comparisons across these models need a type conversion.
        /// </summary>
        [Column("UserID")]
        public int UserId { get; set; }
        [Column("SalesManID", TypeName = "numeric(18, 0)")]
        public decimal? SalesManId { get; set; }
        [Column("ParentID", TypeName = "numeric(18, 0)")]
        public decimal? ParentId { get; set; }
        [Column("CounterID", TypeName = "numeric(18, 0)")]
        public decimal? CounterId { get; set; }
        /// <summary>
        /// BlnHold, like Cancelled, is stored as a number rather than a boolean, so filters must
        /// compare numeric values.
        /// </summary>
        [Column("blnHold", TypeName = "numeric(18, 0)")]
        public decimal? BlnHold { get; set; }
        [Column("AreaID", TypeName = "numeric(18, 0)")]
        public decimal? AreaId { get; set; }
        public double? CessAmountTot { get; set; }
        public double? QtyCompCessAmount { get; set; }
        public double? FloodCessTot { get; set; }
        public double? ExtraCharges { get; set; }
        public double? GiftVoucherAmount { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string GiftVoucherNo { get; set; }
        /// <summary>
        /// These three details fields have no StringLength, so they map to unbounded non-Unicode
        /// text.
        /// </summary>
        [Unicode(false)]
        public string DeliveryDetails { get; set; }
        [Unicode(false)]
        public string DespatchDetails { get; set; }
        [Unicode(false)]
        public string TermsOfDelivery { get; set; }
        [StringLength(500)]
        [Unicode(false)]
        public string OrderDetails { get; set; }
        [StringLength(500)]
        [Unicode(false)]
        public string DeliveryNoteDetails { get; set; }
        public double? AgentCommAmount { get; set; }
        public double? QtyTotal { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string VchType { get; set; }
        [StringLength(500)]
        [Unicode(false)]
        public string UserNarration { get; set; }
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? SortNumber { get; set; }
        [Column("pricelistID", TypeName = "numeric(18, 0)")]
        public decimal? PricelistId { get; set; }
        /// <summary>
        /// OrderStatus, UserName and Ccname start as null and receive their values only when EF
        /// reads the row.
        /// </summary>
        [StringLength(1)]
        [Unicode(false)]
        public string OrderStatus { get; set; } = null;
        [StringLength(50)]
        [Unicode(false)]
        public string UserName { get; set; } = null;
        [Column("CCName")]
        [StringLength(50)]
        [Unicode(false)]
        public string Ccname { get; set; } = null;
    }
}
