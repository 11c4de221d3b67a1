/*
 * Maps one keyless row of invoice-level sales data: numbering and timing, party and contact
 * details, tax splits, discounts, charges and totals, plus status, user and reference identifiers.
 * EF Core never tracks these instances, so the type is for reading only. The length and
 * column-type attributes describe the columns' shape; EF Core does not check string lengths when
 * it reads values.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
public class Sale
{
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [StringLength(1770)]
    [Unicode(false)]
    public string? AnyWhere { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? AutoNum { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Prefix { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? RefNo { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    /// <summary>
    /// InvTime is a string of at most seven characters while BillTime below is a full datetime, so
    /// one invoice carries its time in two different forms.
    /// </summary>
    [StringLength(7)]
    [Unicode(false)]
    public string? InvTime { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? BillTime { get; set; }

    /// <summary>
    /// VsInvDate has no length or Unicode attribute, so by EF Core convention it maps to
    /// nvarchar(max); being non-nullable, it is expected on every row.
    /// </summary>
    public string VsInvDate { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string UserName { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string? StateCode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BillType { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? SalesMan { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? AgentName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? AgentCode { get; set; }

    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mop { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Party { get; set; }

    /// <summary>
    /// The attribute only fixes the stored name's casing: the column is partyCode while the
    /// property is PartyCode.
    /// </summary>
    [Column("partyCode")]
    [StringLength(150)]
    [Unicode(false)]
    public string? PartyCode { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? PartyAddress { get; set; }

    /// <summary>
    /// Money and tax figures are double, so a sum such as Cgsttotal + Sgsttotal + Igsttotal may
    /// differ from another stored figure by a tiny rounding amount; compare with a tolerance.
    /// </summary>
    public double? TaxAmt { get; set; }

    [StringLength(20)]
    [Unicode(false)]
    public string? MobileNo { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Email { get; set; }

    [Column("PartyGSTIN")]
    [StringLength(50)]
    [Unicode(false)]
    public string? PartyGstin { get; set; }

    [Column("TAXNO")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Taxno { get; set; }

    public double? GrossAmt { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? State { get; set; }

    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Gsttype { get; set; }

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

    [StringLength(1)]
    [Unicode(false)]
    public string OrderStatus { get; set; } = null!;

    /// <summary>
    /// EmpId, StateId, AgentId and TaxModeId are non-nullable decimals, so a null in any of those
    /// columns cannot be materialized, while the identifiers around them are nullable.
    /// </summary>
    [Column("EmpID", TypeName = "numeric(18, 0)")]
    public decimal EmpId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal StateId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal AgentId { get; set; }

    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal TaxModeId { get; set; }

    /// <summary>
    /// LedgerId uses decimal(18, 0) rather than numeric(18, 0); SQL Server treats the two as the
    /// same exact type, so it still reads as a whole-number decimal.
    /// </summary>
    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? TaxMode { get; set; }

    /// <summary>
    /// UserId is a non-nullable int here but int? on RepackingItem, so copying from that type needs
    /// a default for missing values.
    /// </summary>
    [Column("UserID")]
    public int UserId { get; set; }

    [Column("SalesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    [Column("CounterID", TypeName = "numeric(18, 0)")]
    public decimal? CounterId { get; set; }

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
    public string? GiftVoucherNo { get; set; }

    /// <summary>
    /// Unicode(false) without a length maps these text columns to varchar(max) by EF Core
    /// convention, so the model sets no size bound on them.
    /// </summary>
    [Unicode(false)]
    public string? DeliveryDetails { get; set; }

    [Unicode(false)]
    public string? DespatchDetails { get; set; }

    [Unicode(false)]
    public string? TermsOfDelivery { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? OrderDetails { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? DeliveryNoteDetails { get; set; }

    public double? AgentCommAmount { get; set; }

    public double? QtyTotal { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? VchType { get; set; }

    [Column("CCName")]
    [StringLength(50)]
    [Unicode(false)]
    public string Ccname { get; set; } = null!;

    [StringLength(500)]
    [Unicode(false)]
    public string? UserNarration { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SortNumber { get; set; }

    /// <summary>
    /// The column keeps its lowercase start, pricelistID, which the attribute maps onto the
    /// PricelistId property.
    /// </summary>
    [Column("pricelistID", TypeName = "numeric(18, 0)")]
    public decimal? PricelistId { get; set; }
}
