/*
 * Maps each row of VWCurrentStockReport_PAR_YIL for read-only EF Core queries, with the same
 * columns as the other current stock report shapes. Each row gives grouping ids, department, item
 * details, five Srate prices, MRP, batch codes, cost centre, purchase rate, quantity, weighted
 * average cost rate and value. Nullable numeric properties absorb NULL columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless means read-only rows, and Table fixes the queried object name regardless of the class
/// name.
/// </summary>
[Keyless]
[Table("VWCurrentStockReport_PAR_YIL")]
public class VwcurrentStockReportParYil
{
    [StringLength(500)]
    [Unicode(false)]
    public string OpenType { get; set; }

    /// <summary>
    /// numeric(18, 0) columns map to decimal, so comparisons need decimal operands.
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
    /// Srate1 to Srate5 are five independent nullable float columns.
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
    /// Binds the database spelling vALUE; changing this string without changing the column breaks
    /// reads.
    /// </summary>
    [Column("vALUE")]
    public double? VAlue { get; set; }

    /// <summary>
    /// itemstockid may be null, and such rows still load.
    /// </summary>
    [Column("itemstockid", TypeName = "numeric(18, 0)")]
    public decimal? Itemstockid { get; set; }
}
