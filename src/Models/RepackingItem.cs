/*
 * Describes one row of item-level invoice data as EF Core reads it: invoice date and number, item
 * identity, quantity, rate and amounts, tax fields, and status and user identifiers. The type is
 * keyless, so EF Core never tracks its instances and it only carries rows read from the database.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

/// <summary>
/// With no key, rows cannot be inserted, updated or deleted through SaveChanges, and identical rows
/// come back as separate objects.
/// </summary>
[Keyless]
public class RepackingItem
{
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    /// <summary>
    /// BillTime here is a string of at most seven non-Unicode characters, unlike the DateTime
    /// BillTime on Sale, so it cannot be copied across without conversion.
    /// </summary>
    [StringLength(7)]
    [Unicode(false)]
    public string? BillTime { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    public string? ItemName { get; set; }

    /// <summary>
    /// Quantities and amounts are double, so derived totals carry binary rounding (0.1 + 0.2 gives
    /// 0.30000000000000004); round before comparing or displaying.
    /// </summary>
    public double? Qty { get; set; }

    public double? Rate { get; set; }

    public double? ItemAmount { get; set; }

    public double? TaxPer { get; set; }

    public double? Taxable { get; set; }

    [Column("VAT")]
    public double? Vat { get; set; }

    public double? NetAmount { get; set; }

    /// <summary>
    /// numeric(18, 0) holds whole numbers of up to 18 digits, so these decimals never have a
    /// fraction; InvId is non-nullable, so every row must supply it.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mop { get; set; }

    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal? TaxModeId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    [Column("SalesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    [Column("PLUNo")][StringLength(50)]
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

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    /// <summary>
    /// ItemId, CategoryId and MnfId are non-nullable as well, so a null in those columns cannot be
    /// read into this type.
    /// </summary>
    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [Column("CategoryID", TypeName = "numeric(18, 0)")]
    public decimal CategoryId { get; set; }

    [Column("MnfID", TypeName = "numeric(18, 0)")]
    public decimal MnfId { get; set; }

    public double? IcessAmt { get; set; }

    [Column("IQtyCompCessAmt")]
    public double? IqtyCompCessAmt { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    [Column("HSNID", TypeName = "numeric(18, 0)")]
    public decimal? Hsnid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ProductType { get; set; }

    [Column("TaxClassID", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId { get; set; }

    [Column("HSNCODE")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Hsncode { get; set; }

    public double? TaxAmount { get; set; }

    /// <summary>
    /// OrderStatus is a single non-Unicode character; null! only silences the compiler's nullable
    /// warning and gives no default value.
    /// </summary>
    [StringLength(1)]
    [Unicode(false)]
    public string OrderStatus { get; set; } = null!;

    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Systemname { get; set; } = null!;

    [Column("blnhold", TypeName = "numeric(18, 0)")]
    public decimal? Blnhold { get; set; }
}
