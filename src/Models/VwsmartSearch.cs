/*
 * Maps one row of a keyless EF Core query result with item identity, codes, units, rates, stock
 * ids, tax percentages and free-text columns. Unlike the repacking model, MRP, Srate1 to Srate5,
 * Qty, Crate and Prate come back as strings of up to 50 Unicode characters. PieceQty, PackQty,
 * CartonQty, Aprate and the tax percentages are doubles. ItemName, ItemId and DiscMode are the
 * only non-nullable properties; every other one may be null. With no key, rows are read untracked
 * and never saved.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class VwsmartSearch
{
    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    /// <summary>
    /// null! only silences the nullable-reference warning; EF Core assigns the value when it reads
    /// a row.
    /// </summary>
    public string ItemName { get; set; } = null!;

    [StringLength(150)]
    [Unicode(false)]
    public string? BatchUnique { get; set; }

    [StringLength(50)]
    public string? ItemCodeUniCode { get; set; }

    [StringLength(500)]
    public string? ItemNameUniCode { get; set; }

    [Column("PLUNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Pluno { get; set; }

    [Column("HSNID", TypeName = "numeric(18, 0)")]
    public decimal? Hsnid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Unit { get; set; }

    [Column("UPC")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Upc { get; set; }

    [Column("UnitID", TypeName = "numeric(18, 0)")]
    public decimal? UnitId { get; set; }

    /// <summary>
    /// These rate columns are text, so ordering or comparing them goes by characters, not by
    /// number: "10" sorts before "9". Parse them before doing any arithmetic.
    /// </summary>
    [Column("MRP")]
    [StringLength(50)]
    public string? Mrp { get; set; }

    [StringLength(50)]
    public string? Srate1 { get; set; }

    [StringLength(50)]
    public string? Srate2 { get; set; }

    [StringLength(50)]
    public string? Srate3 { get; set; }

    [StringLength(50)]
    public string? Srate4 { get; set; }

    [StringLength(50)]
    public string? Srate5 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SerialNo2 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SerialNo3 { get; set; }

    /// <summary>
    /// Qty is text like the rates, while PieceQty, PackQty and CartonQty below are doubles, so
    /// mixing them needs a parse.
    /// </summary>
    [StringLength(50)]
    public string? Qty { get; set; }

    [StringLength(50)]
    public string? Crate { get; set; }

    [StringLength(50)]
    public string? Prate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Expirydate { get; set; }

    public double? PieceQty { get; set; }

    public double? PackQty { get; set; }

    public double? CartonQty { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Unit2 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Unit3 { get; set; }

    /// <summary>
    /// ItemId is a non-nullable decimal, as is DiscMode further down, so a null in either column
    /// stops the row from being materialised.
    /// </summary>
    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [Column("ItemStockID", TypeName = "numeric(18, 0)")]
    public decimal? ItemStockId { get; set; }

    [Column("APRate")]
    public double? Aprate { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Description { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Rack { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Notes { get; set; }

    [Column("CGSTTaxPer")]
    public double? CgsttaxPer { get; set; }

    [Column("SGSTTaxPer")]
    public double? SgsttaxPer { get; set; }

    [Column("IGSTTaxPer")]
    public double? IgsttaxPer { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? RateInclusivePurchase { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? Anywhere { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? RateInclusive { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal DiscMode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Unit1 { get; set; }

    /// <summary>
    /// No length facet, so this is an unbounded Unicode string.
    /// </summary>
    [Column("CCIDS")]
    public string? Ccids { get; set; }

    /// <summary>
    /// CustomName1 and CustomName2 have no attributes, so they bind to same-named Unicode columns
    /// of unbounded length.
    /// </summary>
    public string? CustomName1 { get; set; }

    public string? CustomName2 { get; set; }
}
