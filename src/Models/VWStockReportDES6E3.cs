/*
 * Gives LINQ queries a typed row for the VWStockReport_DES_6E3 view, with one property per column,
 * filled by EF Core straight from query results. Column attributes fix exact names where the
 * column differs from the property in case or spelling. TypeName pins numeric(18, 0) and datetime
 * where the CLR type alone would imply a different SQL type. Every property except OpenType is
 * nullable, so rows with missing values still materialize.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless read-only entity over a view with the same columns as VWStockReport_RALNEZO_WAY. EF Core
/// cannot track or save it, and changes to one shape need to be made in both.
/// </summary>
[Keyless]
[Table("VWStockReport_DES_6E3")]
public class VwstockReportDes6e3
{
    /// <summary>
    /// OpenType is the only non-nullable property here; null! only keeps the compiler's nullable
    /// check quiet until EF Core sets the value from the query.
    /// </summary>
    [StringLength(200)]
    [Unicode(false)]
    public string OpenType { get; set; } = null!;

    /// <summary>
    /// numeric(18, 0) holds whole numbers only; decimal? keeps them exact and lets a NULL ID come
    /// back as null.
    /// </summary>
    [Column("CID", TypeName = "numeric(18, 0)")]
    public decimal? Cid { get; set; }

    [Column("departmentid", TypeName = "numeric(18, 0)")]
    public decimal? Departmentid { get; set; }

    [Column("MNFID", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    /// <summary>
    /// Unicode(false) marks a varchar column, so EF Core sends a string parameter compared against
    /// it as varchar, sized from StringLength, and the column need not be converted to nvarchar in
    /// filters.
    /// </summary>
    [StringLength(500)]
    [Unicode(false)]
    public string? ProductType { get; set; }

    [Column("department")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Department { get; set; }

    [Column("mnfname")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Mnfname { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    /// <summary>
    /// ItemCode and Itemname carry no length or Unicode attributes, so by convention they map as
    /// unbounded Unicode strings (nvarchar(max) on SQL Server), unlike the varchar columns around
    /// them.
    /// </summary>
    public string? ItemCode { get; set; }

    public string? Itemname { get; set; }

    [Column("category")]
    [StringLength(1000)]
    [Unicode(false)]
    public string? Category { get; set; }

    [Column("TaxclassID", TypeName = "numeric(18, 0)")]
    public decimal? TaxclassId { get; set; }

    [Column("taxper")]
    public double? Taxper { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? UnitConve1 { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? UnitConve2 { get; set; }

    [Column("unit3")]
    [StringLength(1000)]
    [Unicode(false)]
    public string? Unit3 { get; set; }

    [Column("unit2")]
    [StringLength(1000)]
    [Unicode(false)]
    public string? Unit2 { get; set; }

    [Column("unit1")]
    [StringLength(1000)]
    [Unicode(false)]
    public string? Unit1 { get; set; }

    [Column("QTYUNIT1")]
    [StringLength(1000)]
    [Unicode(false)]
    public string? Qtyunit1 { get; set; }

    [Column("QTYUNIT2")]
    [StringLength(1000)]
    [Unicode(false)]
    public string? Qtyunit2 { get; set; }

    [Column("QTYUNIT3")]
    [StringLength(1000)]
    [Unicode(false)]
    public string? Qtyunit3 { get; set; }

    [Column("ROL")]
    public double? Rol { get; set; }

    /// <summary>
    /// Srate through Srate5 and the matching per properties have no Column attribute, so their SQL
    /// names are the property names unchanged.
    /// </summary>
    public double? Srate { get; set; }

    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    public double? Srate1per { get; set; }

    public double? Srate2per { get; set; }

    public double? Srate3per { get; set; }

    public double? Srate4per { get; set; }

    public double? Srate5per { get; set; }

    [Column("MRPPer")]
    public double? Mrpper { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? BaseBatch { get; set; }

    [Column("batchcode")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Batchcode { get; set; }

    [Column("basebatchunique")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Basebatchunique { get; set; }

    [Column("batchunique")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Batchunique { get; set; }

    [Column("mbatchcode")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Mbatchcode { get; set; }

    [Column("ccid", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? CostCentre { get; set; }

    public double? PurchaseRate { get; set; }

    public double? CostRate { get; set; }

    [Column("BaseBatchMRP")]
    public double? BaseBatchMrp { get; set; }

    [Column("LALIASNAME")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Laliasname { get; set; }

    public double? TotalQty { get; set; }

    public double? WeightedAverageCostRate { get; set; }

    public double? WeightedAverageCostRateWithTax { get; set; }

    /// <summary>
    /// The Column attribute is what maps VAlue to the column spelled vALUE; without it EF Core
    /// would query a column named after the property.
    /// </summary>
    [Column("vALUE")]
    public double? VAlue { get; set; }

    [Column("SValue")]
    public double? Svalue { get; set; }

    [Column("PVALUE")]
    public double? Pvalue { get; set; }

    [Column("ITEMSTOCKID", TypeName = "numeric(18, 0)")]
    public decimal? Itemstockid { get; set; }

    /// <summary>
    /// TypeName datetime tells EF Core the column is SQL Server datetime rather than the datetime2
    /// it assumes for DateTime, so date parameters in filters are sent with datetime precision.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? ExpiryDate { get; set; }

    [Column("unitconversion")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Unitconversion { get; set; }

    [Column("serialno1")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Serialno1 { get; set; }

    [Column("serialno2")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Serialno2 { get; set; }

    [Column("serialno3")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Serialno3 { get; set; }

    /// <summary>
    /// Unit1Conv through Unit3Conv have scale 0, so each conversion factor arrives as a whole
    /// number and a fractional factor cannot be stored in these columns.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Unit1Conv { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Unit2Conv { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Unit3Conv { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? Unit2BatchUnique { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? Unit3BatchUnique { get; set; }
}
