/*
 * Maps the VWStockReport_RALNEZO_A1 view as a keyless, read-only Entity Framework Core row
 * describing one item's stock at batch level: classification ids and names, tax, unit definitions
 * and per-unit quantities, several sale rates with matching percentages, batch and cost-centre
 * data, cost rates, totals, expiry and serial numbers. No key is defined, so EF Core neither
 * tracks these rows nor supports Find or updates on them. Every property is nullable, so any NULL
 * column reads as null without failing materialization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("VWStockReport_RALNEZO_A1")]
public partial class VwstockReportRalnezoA1
{
    /// <summary>
    /// OpenType here is nullable and sized 200, so code shared with the CSP row, whose OpenType is
    /// required, must handle null.
    /// </summary>
    [StringLength(200)]
    [Unicode(false)]
    public string? OpenType { get; set; }

    /// <summary>
    /// Id columns declared numeric(18, 0) are whole-number decimals of up to 18 digits, read as
    /// decimal? rather than int or long.
    /// </summary>
    [Column("CID", TypeName = "numeric(18, 0)")]
    public decimal? Cid { get; set; }

    [Column("departmentid", TypeName = "numeric(18, 0)")]
    public decimal? Departmentid { get; set; }

    [Column("MNFID", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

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
    /// ItemCode and Itemname carry no StringLength or Unicode attribute, so EF Core models them as
    /// nvarchar(max), unlike the varchar columns around them.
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

    /// <summary>
    /// Unit names, conversion texts and the QTYUNIT columns are all strings, not numbers, so they
    /// must be parsed before any arithmetic.
    /// </summary>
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

    public double? Srate { get; set; }

    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    /// <summary>
    /// The percentage columns are separate doubles read from the view; this class does not compute
    /// them from Srate1 to Srate5 or Mrp.
    /// </summary>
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
    /// Column names such as vALUE are given explicitly, so renaming a property leaves the SQL
    /// column unchanged, while editing the attribute changes the queried column.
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
    /// ExpiryDate uses SQL datetime, which has no time-zone part, so values arrive as DateTime with
    /// an unspecified kind.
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
    /// Unit conversion factors are numeric(18, 0), so they hold whole numbers only; a fractional
    /// factor cannot be stored in this column type.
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
