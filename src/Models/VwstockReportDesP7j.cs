/*
 * Maps each row of the VWStockReport_DES_P7J database object to one read-only stock report record
 * with item, category, tax, unit, batch, price, cost and value columns. The class is keyless, so
 * EF Core never tracks its instances. It is used only for queries and is never inserted, updated
 * or deleted through a context. Attributes fix column names, SQL types and varchar lengths.
 * Properties with no Column attribute map to a column with the same name as the property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless entities have no identity, so DbContext.Find cannot be used. Two rows with equal values
/// also come back as separate objects.
/// </summary>
[Keyless]
[Table("VWStockReport_DES_P7J")]
public class VwstockReportDesP7j
{
    /// <summary>
    /// Unicode(false) maps to a non-Unicode varchar column. StringLength caps it at 200 characters,
    /// both for the model's column size and for data-annotation validation.
    /// </summary>
    [StringLength(200)]
    [Unicode(false)]
    public string OpenType { get; set; }

    /// <summary>
    /// numeric(18, 0) holds whole numbers of up to 18 digits, read into a nullable decimal. A NULL
    /// in the column becomes null instead of failing materialization.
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
    public string ProductType { get; set; }

    [Column("department")]
    [StringLength(500)]
    [Unicode(false)]
    public string Department { get; set; }

    [Column("mnfname")]
    [StringLength(500)]
    [Unicode(false)]
    public string Mnfname { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    /// <summary>
    /// With neither StringLength nor Unicode, ItemCode and Itemname take the provider's default
    /// string mapping, which on SQL Server is nvarchar(max), not a sized varchar.
    /// </summary>
    public string ItemCode { get; set; }

    public string Itemname { get; set; }

    [Column("category")]
    [StringLength(1000)]
    [Unicode(false)]
    public string Category { get; set; }

    [Column("TaxclassID", TypeName = "numeric(18, 0)")]
    public decimal? TaxclassId { get; set; }

    /// <summary>
    /// Rates, percentages and values are double?, so they map to floating-point columns. Sums over
    /// them can show binary rounding: 0.1 + 0.2 gives 0.30000000000000004.
    /// </summary>
    [Column("taxper")]
    public double? Taxper { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string UnitConve1 { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string UnitConve2 { get; set; }

    [Column("unit3")]
    [StringLength(1000)]
    [Unicode(false)]
    public string Unit3 { get; set; }

    [Column("unit2")]
    [StringLength(1000)]
    [Unicode(false)]
    public string Unit2 { get; set; }

    [Column("unit1")]
    [StringLength(1000)]
    [Unicode(false)]
    public string Unit1 { get; set; }

    [Column("QTYUNIT1")]
    [StringLength(1000)]
    [Unicode(false)]
    public string Qtyunit1 { get; set; }

    [Column("QTYUNIT2")]
    [StringLength(1000)]
    [Unicode(false)]
    public string Qtyunit2 { get; set; }

    [Column("QTYUNIT3")]
    [StringLength(1000)]
    [Unicode(false)]
    public string Qtyunit3 { get; set; }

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
    public string BaseBatch { get; set; }

    [Column("batchcode")]
    [StringLength(500)]
    [Unicode(false)]
    public string Batchcode { get; set; }

    [Column("basebatchunique")]
    [StringLength(500)]
    [Unicode(false)]
    public string Basebatchunique { get; set; }

    [Column("batchunique")]
    [StringLength(500)]
    [Unicode(false)]
    public string Batchunique { get; set; }

    [Column("mbatchcode")]
    [StringLength(500)]
    [Unicode(false)]
    public string Mbatchcode { get; set; }

    [Column("ccid", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string CostCentre { get; set; }

    public double? PurchaseRate { get; set; }

    public double? CostRate { get; set; }

    [Column("BaseBatchMRP")]
    public double? BaseBatchMrp { get; set; }

    [Column("LALIASNAME")]
    [StringLength(500)]
    [Unicode(false)]
    public string Laliasname { get; set; }

    public double? TotalQty { get; set; }

    public double? WeightedAverageCostRate { get; set; }

    public double? WeightedAverageCostRateWithTax { get; set; }

    /// <summary>
    /// The property name differs from the database's mixed-case column vALUE, so only this
    /// attribute links the two.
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
    /// No column name is given, so the datetime column must be named ExpiryDate.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? ExpiryDate { get; set; }

    [Column("unitconversion")]
    [StringLength(500)]
    [Unicode(false)]
    public string Unitconversion { get; set; }

    [Column("serialno1")]
    [StringLength(500)]
    [Unicode(false)]
    public string Serialno1 { get; set; }

    [Column("serialno2")]
    [StringLength(500)]
    [Unicode(false)]
    public string Serialno2 { get; set; }

    [Column("serialno3")]
    [StringLength(500)]
    [Unicode(false)]
    public string Serialno3 { get; set; }

    /// <summary>
    /// The conversion factors are numeric(18, 0), so they carry whole numbers only. A factor such
    /// as 12 fits, but no fractional factor can be held by this column type.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Unit1Conv { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Unit2Conv { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Unit3Conv { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string Unit2BatchUnique { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string Unit3BatchUnique { get; set; }
}
