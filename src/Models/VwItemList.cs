/*
 * Describes one row of item data read through Entity Framework Core: identity, tax percentages,
 * rates, batch, department, category, manufacturer and rack columns. The class is keyless, so EF
 * Core can only query it; instances are never tracked and cannot be inserted, updated or deleted
 * through SaveChanges. Each attribute fixes the column name or store type a property maps to, so a
 * renamed database column needs its attribute changed to match.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Without a key, EF Core does no identity resolution, so two rows with the same ItemId come back
/// as separate objects and nothing merges them.
/// </summary>
[Keyless]
public class VwItemList
{
    /// <summary>
    /// numeric(18, 0) holds whole numbers of up to 18 digits and is read as decimal; the property
    /// is not nullable, so a NULL ItemID in a returned row makes materialization throw.
    /// </summary>
    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [Column("VAT")]
    public double? Vat { get; set; }

    [Column("CGSTTaxPer")]
    public double? CgsttaxPer { get; set; }

    [Column("SGSTTaxPer")]
    public double? SgsttaxPer { get; set; }

    public double? CessPer { get; set; }

    /// <summary>
    /// The datetime store type keeps about 1/300 of a second and starts at 1753, so finer DateTime
    /// values come back rounded.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Expirydate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? RateInclusive { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? RateInclusivePurchase { get; set; }

    /// <summary>
    /// No Unicode(false) here, unlike ItemCode, so this column is nvarchar and keeps characters
    /// outside the database code page.
    /// </summary>
    [StringLength(50)]
    public string? ItemCodeUniCode { get; set; }

    [StringLength(500)]
    public string? ItemNameUniCode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BatchMode { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Description { get; set; }

    /// <summary>
    /// numeric(1, 0) holds one digit, -9 to 9; unlike ActiveItem of the same type this one is
    /// non-nullable, so NULL here fails materialization.
    /// </summary>
    [Column(TypeName = "numeric(1, 0)")]
    public decimal BlnExpiry { get; set; }

    [Column("MNFID", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    [Column("mnfname")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Mnfname { get; set; }

    [Column("departmentid", TypeName = "numeric(18, 0)")]
    public decimal Departmentid { get; set; }

    [Column("categoryID", TypeName = "numeric(18, 0)")]
    public decimal? CategoryId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    /// <summary>
    /// No Column attribute, so EF Core maps it by convention to a column named ItemName.
    /// </summary>
    public string ItemName { get; set; } = null!;

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    [Column("department")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Department { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Category { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Manufacturer { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Unit { get; set; }

    [Column("HSNCODE")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Hsncode { get; set; }

    [Column("ROL")]
    public double? Rol { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Rack { get; set; }

    [Column("IGSTTaxPer")]
    public double? IgsttaxPer { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ProductType { get; set; }

    [Column("PLUNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Pluno { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ActiveBatch { get; set; }

    [Column(TypeName = "numeric(1, 0)")]
    public decimal? ActiveItem { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BatchCode { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    /// <summary>
    /// These rate properties map by convention to same-named float columns, where binary rounding
    /// applies; 0.1, for example, is not held exactly.
    /// </summary>
    public double? Prate { get; set; }

    public double? Crate { get; set; }

    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? BatchUnique { get; set; } = null!;
}
