/*
 * Describes a read-only line row that Entity Framework Core materializes from the database. It
 * holds invoice and party fields, the item with its group, category, manufacturer, unit, HSN code
 * and batch, and per-line quantity, rate, discount, tax and cess amounts. Like Purchase, it is
 * keyless, so instances are untracked and cannot be saved. It carries the same numeric(18, 0)
 * InvId as Purchase, but a keyless type cannot be the principal of a relationship, so lines are
 * matched to a purchase by InvId inside the query itself.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
public class PurchaseItem
{
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    /// <summary>
    /// BillTime here is a string of at most 7 characters, whereas Purchase.BillTime is a datetime,
    /// so values from the two types need conversion before comparison.
    /// </summary>
    [StringLength(7)]
    [Unicode(false)]
    public string? BillTime { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Party { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BillType { get; set; }

    [Column("PartyGSTIN")]
    [StringLength(50)]
    [Unicode(false)]
    public string? PartyGstin { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    /// <summary>
    /// ItemName has no StringLength or Unicode attribute, so it maps to unbounded Unicode text,
    /// unlike the length-limited varchar columns around it.
    /// </summary>
    public string? ItemName { get; set; }

    /// <summary>
    /// Quantities, rates and amounts are doubles, so they are binary floating-point and sums over
    /// many lines can pick up small rounding errors.
    /// </summary>
    public double? Qty { get; set; }

    public double? Free { get; set; }

    public double? Rate { get; set; }

    [Column("srate")]
    public double? Srate { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    /// <summary>
    /// CrateTaxinclusive is a non-nullable double, so a NULL from the database makes EF Core throw
    /// when reading the row. The same holds for InvId, ItemId, CategoryId and MnfId.
    /// </summary>
    public double CrateTaxinclusive { get; set; }

    public double? ItemAmount { get; set; }

    public double? TaxPer { get; set; }

    [Column("ITaxableAmount")]
    public double? ItaxableAmount { get; set; }

    [Column("CGSTTaxAmt")]
    public double? CgsttaxAmt { get; set; }

    [Column("SGSTTaxAmt")]
    public double? SgsttaxAmt { get; set; }

    [Column("IGSTTaxAmt")]
    public double? IgsttaxAmt { get; set; }

    [Column("IGSTTaxPer")]
    public double? IgsttaxPer { get; set; }

    public double? TaxAmount { get; set; }

    [Column("iNetAmount")]
    public double? INetAmount { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mop { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal? TaxModeId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    [Column("SalesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    [Column("PLUNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Pluno { get; set; }

    [Column("PGName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Pgname { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Category { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Manufacturer { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    /// <summary>
    /// UserId is int? here but int in Purchase, so only this type accepts a NULL user.
    /// </summary>
    [Column("UserID")]
    public int? UserId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal? AgentId { get; set; }

    [Column("StateID", TypeName = "numeric(18, 0)")]
    public decimal? StateId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    public double? ItemDiscount { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Gsttype { get; set; }

    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [Column("CategoryID", TypeName = "numeric(18, 0)")]
    public decimal CategoryId { get; set; }

    [Column("MnfID", TypeName = "numeric(18, 0)")]
    public decimal MnfId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Unit { get; set; }

    public double? IcessAmt { get; set; }

    [Column("IQtyCompCessAmt")]
    public double? IqtyCompCessAmt { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ProductType { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    [Column("HSNID", TypeName = "numeric(18, 0)")]
    public decimal? Hsnid { get; set; }

    [Column("TaxClassID", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId { get; set; }

    /// <summary>
    /// Hsncode holds the code text alongside the numeric Hsnid above, so a query can filter on
    /// either.
    /// </summary>
    [Column("HSNCODE")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Hsncode { get; set; }

    [Column("CGSTTaxPer")]
    public double? CgsttaxPer { get; set; }

    [Column("SGSTTaxPer")]
    public double? SgsttaxPer { get; set; }

    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    [Column("blnhold", TypeName = "numeric(18, 0)")]
    public decimal? Blnhold { get; set; }

    [Column("iFloodCessAmt")]
    public double? IFloodCessAmt { get; set; }

    [Column("iFloodCessPer")]
    public double? IFloodCessPer { get; set; }

    public double? GrossAmount { get; set; }

    public double? InonTaxableAmount { get; set; }

    public double? IcessPercent { get; set; }

    [Column("iRateDiscount")]
    public double? IRateDiscount { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? BatchUnique { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? BatchCode { get; set; }

    [Column("iBillDiscount")]
    public double? IBillDiscount { get; set; }

    /// <summary>
    /// OrderStatus is limited to one character, matching Purchase.OrderStatus.
    /// </summary>
    [StringLength(1)]
    [Unicode(false)]
    public string? OrderStatus { get; set; }
}
