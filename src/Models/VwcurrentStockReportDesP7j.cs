/*
 * Maps each row of VWCurrentStockReport_DES_P7J for read-only EF Core queries, using the same
 * column set as the other current stock report shapes. It covers grouping ids, department, item
 * code and name, five Srate prices, MRP, batch, cost centre, rates, quantity and value. Nullable
 * numeric properties let NULL columns load without error.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless and bound by Table to a fixed object name, so EF Core only reads these rows and ignores
/// the class name.
/// </summary>
[Keyless]
[Table("VWCurrentStockReport_DES_P7J")]
public class VwcurrentStockReportDesP7j
{
    [StringLength(500)]
    [Unicode(false)]
    public string OpenType { get; set; }

    /// <summary>
    /// The id columns are numeric(18, 0) and surface as nullable decimal, so a join key may be
    /// missing.
    /// </summary>
    [Column("CID", TypeName = "numeric(18, 0)")]
    public decimal? Cid { get; set; }

    [Column("departmentid", TypeName = "numeric(18, 0)")]
    public decimal? Departmentid { get; set; }

    [Column("MNFID", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string ProductType { get; set; }

    [Column("department")]
    [StringLength(500)]
    [Unicode(false)]
    public string Department { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string ItemCode { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string Itemname { get; set; }

    /// <summary>
    /// The five Srate values are independent float columns, each nullable.
    /// </summary>
    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    [Column("basebatchunique")]
    [StringLength(500)]
    [Unicode(false)]
    public string Basebatchunique { get; set; }

    [Column("batchcode")]
    [StringLength(500)]
    [Unicode(false)]
    public string Batchcode { get; set; }

    [Column("ccid", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string CostCentre { get; set; }

    public double? PurchaseRate { get; set; }

    public double? TotalQty { get; set; }

    public double? WeightedAverageCostRate { get; set; }

    /// <summary>
    /// Column("vALUE") must match the database spelling; the property name alone would not be used.
    /// </summary>
    [Column("vALUE")]
    public double? VAlue { get; set; }

    /// <summary>
    /// Nullable itemstockid lets rows without a stock entry materialize.
    /// </summary>
    [Column("itemstockid", TypeName = "numeric(18, 0)")]
    public decimal? Itemstockid { get; set; }
}
