/*
 * Describes one read-only row that joins invoice header values (date, number, party, bill type,
 * payment mode) with a single item line: quantity, rate, discounts, GST and cess amounts, and the
 * lookup IDs used to filter it. Because the class is keyless, EF Core can query and materialise
 * these rows but does not track them, so they cannot be inserted, updated or deleted through
 * SaveChanges. Each attribute ties a property to its column name, SQL type or varchar length.
 * Properties without a Column attribute bind by their own name, so renaming one also changes the
 * column it reads.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class OrdersItem
{
    /// <summary>
    /// SQL Server datetime stores times to about 3 ms, so values read here have that resolution;
    /// the property is null when the column is null.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    /// <summary>
    /// Held as text of at most seven non-Unicode characters rather than as a time value, so any
    /// ordering on it follows string comparison, not time order.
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

    /// <summary>
    /// The Column attribute keeps the upper-case column name while the property uses Pascal casing;
    /// the tax, cess and ID columns below follow the same pattern, so rename the property freely
    /// but never the attribute text.
    /// </summary>
    [Column("PartyGSTIN")]
    [StringLength(50)]
    [Unicode(false)]
    public string? PartyGstin { get; set; }

    /// <summary>
    /// numeric(18, 0) has no fractional digits, so values arrive as whole decimals (a stored 5
    /// reads as 5m); the property is non-nullable, so a NULL in this column makes EF Core throw
    /// while reading the row.
    /// </summary>
    [Column("blnconverted", TypeName = "numeric(18, 0)")]
    public decimal Blnconverted { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    /// <summary>
    /// Has no StringLength or Unicode attribute, so EF Core applies its default Unicode string
    /// mapping with no length limit, unlike the varchar ItemCode above.
    /// </summary>
    public string? ItemName { get; set; }

    /// <summary>
    /// Quantities and amounts use double, so sums over many rows can show binary rounding (0.1 +
    /// 0.2 gives 0.30000000000000004); round before displaying or comparing totals.
    /// </summary>
    public double? Qty { get; set; }

    public double? Free { get; set; }

    public double? Rate { get; set; }

    public double? ItemAmount { get; set; }

    public double? TaxPer { get; set; }

    /// <summary>
    /// Taxable, CGST, SGST and IGST amounts are separate stored columns; this class does no
    /// arithmetic between them, so any total is either computed by the caller or read from
    /// TaxAmount and INetAmount as stored.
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
    /// InvId, ItemId, CategoryId and MnfId are non-nullable, so every row must have all four
    /// filled; the other ID columns are nullable and may come back null.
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
    /// UserId is an int column, unlike the numeric(18, 0) IDs that map to decimal, so comparing or
    /// joining it with those needs a conversion.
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

    /// <summary>
    /// Declared decimal(18, 0) rather than numeric(18, 0); SQL Server treats the two types the
    /// same, so the value is still a whole number.
    /// </summary>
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

    /// <summary>
    /// At most nine non-Unicode characters; like every string column here, it may hold null when
    /// read.
    /// </summary>
    [StringLength(9)]
    [Unicode(false)]
    public string? OrderStatus { get; set; } = null!;
}
