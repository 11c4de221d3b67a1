/*
 * Maps each row of VWCurrentStockReport_PAR_ILS for read-only EF Core queries as per-item,
 * per-batch stock. It carries grouping ids, department, item code and name, five Srate prices,
 * MRP, batch codes, cost centre, purchase rate, total quantity, weighted average cost rate and
 * value. All numeric properties are nullable, so missing columns arrive as null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless, so no change tracking or saving, and Table pins the database object name.
/// </summary>
[Keyless]
[Table("VWCurrentStockReport_PAR_ILS")]
public class VwcurrentStockReportParIl
{
    [StringLength(500)]
    [Unicode(false)]
    public string OpenType { get; set; }

    /// <summary>
    /// numeric(18, 0) ids come back as decimal, never as int.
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
    /// Each of Srate1 to Srate5 is its own nullable float column.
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
    /// The exact column spelling vALUE is bound here, so this string must track the database.
    /// </summary>
    [Column("vALUE")]
    public double? VAlue { get; set; }

    /// <summary>
    /// Nullable itemstockid keeps rows without a stock link readable.
    /// </summary>
    [Column("itemstockid", TypeName = "numeric(18, 0)")]
    public decimal? Itemstockid { get; set; }
}
