/*
 * Holds one item line of a stock transfer with its invoice header fields repeated. Each row gives
 * quantity, rate, amounts and tax, plus product group, category and manufacturer. Being keyless,
 * it is filled from queries and never tracked for saving.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class StockTransferItem
{
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [StringLength(7)]
    [Unicode(false)]
    public string? BillTime { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    /// <summary>
    /// Gsttype and Stateid map to the upper-case columns GSTTYPE and STATEID, so the Column
    /// attributes must stay if the properties are renamed.
    /// </summary>
    [Column("GSTTYPE")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Gsttype { get; set; }

    [Column("STATEID", TypeName = "numeric(18, 0)")]
    public decimal? Stateid { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    /// <summary>
    /// As in StockJournalItem, ItemName has no length or Unicode(false) annotation, so it maps to
    /// an unbounded Unicode string by convention.
    /// </summary>
    public string? ItemName { get; set; }

    public double? Qty { get; set; }

    public double? Rate { get; set; }

    public double? ItemAmount { get; set; }

    public double? TaxPer { get; set; }

    public double? Taxable { get; set; }

    /// <summary>
    /// Vat, Taxable, NetAmount and TaxAmount are doubles, so totals built from them carry binary
    /// rounding and should be rounded before comparison.
    /// </summary>
    [Column("VAT")]
    public double? Vat { get; set; }

    public double? NetAmount { get; set; }

    /// <summary>
    /// InvId, ItemId, CategoryId and MnfId are the only non-nullable columns here, and a NULL in
    /// any of them makes reading the row fail.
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

    [StringLength(1)]
    [Unicode(false)]
    public string? OrderStatus { get; set; } = null;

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

    /// <summary>
    /// Systemname, with a lower-case n and no Column attribute, reads a column spelled that way,
    /// while StockJournalItem uses SystemName.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? Systemname { get; set; } = null;

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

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

    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    /// <summary>
    /// Blnhold maps to lower-case blnhold, as in StockJournalItem, while StockTransfer maps BlnHold
    /// to blnHold.
    /// </summary>
    [Column("blnhold", TypeName = "numeric(18, 0)")]
    public decimal? Blnhold { get; set; }
}
