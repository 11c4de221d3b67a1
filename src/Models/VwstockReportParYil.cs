/*
 * Maps the VWStockReport_PAR_YIL database object onto a keyless EF Core entity whose members match
 * VwstockReportParIl column for column. Rows come back untracked and read-only, with no key to
 * separate duplicates. Each Column string pins the SQL name that EF Core sends; properties without
 * one are queried by their own names, so renaming them changes the SQL. A column change in this
 * object needs edits only in this class, since each class maps its own object. All properties are
 * nullable, so NULL in any column reads as null rather than failing.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore.Metadata;
using ERP54Reports.Models;
namespace ERP54Reports.Models;

[Keyless]
[Table("VWStockReport_PAR_YIL")]
public partial class VwstockReportParYil
{
    [StringLength(200)]
    [Unicode(false)]
    public string? OpenType { get; set; }

    /// <summary>
    /// numeric(18, 0) identifiers carry no fraction, so each decimal here is a whole number or
    /// null.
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
    /// ItemCode and Itemname have no length or Unicode attribute, so the model describes them as
    /// unbounded Unicode text.
    /// </summary>
    public string? ItemCode { get; set; }

    public string? Itemname { get; set; }

    [Column("category")]
    [StringLength(1000)]
    [Unicode(false)]
    public string? Category { get; set; }

    [Column("TaxclassID", TypeName = "numeric(18, 0)")]
    public decimal? TaxclassId { get; set; }

    /// <summary>
    /// Taxper is a double like the rates below, so arithmetic on it is binary floating point and
    /// may show tiny rounding differences.
    /// </summary>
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

    /// <summary>
    /// Quantities per unit are varchar text, not numbers, so any numeric use requires parsing each
    /// value.
    /// </summary>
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
    /// The Column string keeps the database spelling; the property name VAlue only mirrors it and
    /// can be renamed freely.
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
    /// SQL datetime has about 3 ms resolution and starts at year 1753, which bounds every value
    /// read into ExpiryDate.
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
    /// Whole-number numeric(18, 0) factors; a fractional conversion cannot be expressed in this
    /// column type.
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
