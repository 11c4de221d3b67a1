/*
 * Maps rows of item data into a keyless EF Core type for read-only queries: identity, codes,
 * Hsncode, tax class and tax percentages, several rates, batch and stock identifiers. EF Core
 * never tracks these objects, and with no key, rows sharing an ItemId arrive as separate objects.
 * Columns whose names differ in casing from the properties carry explicit Column attributes; the
 * rest match by convention.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwItemsForMobApp
{
    /// <summary>
    /// ItemId and FloodcessInclusive are the only non-nullable value types here, so a NULL in
    /// either column makes materialization throw.
    /// </summary>
    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    public string ItemName { get; set; } = null!;

    [Column("CategoryID", TypeName = "numeric(18, 0)")]
    public decimal? CategoryId { get; set; }

    [Column("HSNCODE")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Hsncode { get; set; }

    /// <summary>
    /// numeric(18, 0) keeps no digits after the decimal point, so these two rates read as whole
    /// decimals, e.g. a stored 125 reads as 125m.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? RateInclusivePurchase { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? RateInclusive { get; set; }

    [Column("TaxClassID", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId { get; set; }

    [Column("ItemMRP")]
    public double? ItemMrp { get; set; }

    public double? Srate { get; set; }

    public double? Prate { get; set; }

    [Column("IGSTTaxPer")]
    public double? IgsttaxPer { get; set; }

    public double? CessPer { get; set; }

    public double? CompCessQty { get; set; }

    [Column("CGSTTaxPer")]
    public double? CgsttaxPer { get; set; }

    [Column("SGSTTaxPer")]
    public double? SgsttaxPer { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("QOH")]
    public double? Qoh { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? BatchUnique { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string? BatchCode { get; set; }

    [Column("ItemStockID", TypeName = "numeric(18, 0)")]
    public decimal? ItemStockId { get; set; }

    public double? Crate { get; set; }

    [Column("CRateTaxInclusive")]
    public double? CrateTaxInclusive { get; set; }

    [Column(TypeName = "numeric(1, 0)")]
    public decimal? ActiveStatus { get; set; }

    [Column("GSTPER")]
    public double? Gstper { get; set; }

    public double? FloodCessPer { get; set; }

    /// <summary>
    /// No attribute, so it maps to a same-named int column by convention.
    /// </summary>
    public int FloodcessInclusive { get; set; }
}
