/*
 * Holds one item line of a stock journal result. It repeats invoice header data (date, number,
 * party, tax mode, state) next to the item's quantities, rates, discounts and tax splits. The
 * class is keyless, so EF Core fills it only from queries and never tracks or saves it. Column
 * attributes fix the database name or SQL type where the default mapping would differ.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class StockJournalItem
{
    /// <summary>
    /// SQL Server's datetime type has a narrower range than DateTime and rounds times to steps of
    /// about 3 milliseconds.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    /// <summary>
    /// Here BillTime is 7-character text, not a DateTime as in StockTransfer, so it must be parsed
    /// before any time comparison.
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
    /// ItemName has no length or Unicode(false) annotation, so by EF Core convention it maps to an
    /// unbounded Unicode string instead of varchar.
    /// </summary>
    public string? ItemName { get; set; }

    public double? Qty { get; set; }

    public double? Free { get; set; }

    /// <summary>
    /// EnteredQty and StockQty are non-nullable, so a NULL in either column makes reading the row
    /// fail, while the nullable amounts simply come back as null.
    /// </summary>
    public double EnteredQty { get; set; }

    public double StockQty { get; set; }

    /// <summary>
    /// Amounts are SQL float, read as double, so totals carry binary rounding: 0.1 + 0.2 gives
    /// 0.30000000000000004. Round them before comparing.
    /// </summary>
    public double? Rate { get; set; }

    public double? ItemAmount { get; set; }

    public double? TaxPer { get; set; }

    /// <summary>
    /// The attribute keeps the column name ITaxableAmount, so renaming the property does not change
    /// which column is read.
    /// </summary>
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

    /// <summary>
    /// numeric(18, 0) keeps no fractional digits, so InvId and the other ids of this type come back
    /// as whole-number decimals.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mop { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [StringLength(1)]
    [Unicode(false)]
    public string? OrderStatus { get; set; } = null;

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

    /// <summary>
    /// ItemId, CategoryId and MnfId are non-nullable, unlike most ids here, so every row must
    /// supply them.
    /// </summary>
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

    [Column("iBillDiscount")]
    public double? IBillDiscount { get; set; }
}
