/*
 * Maps each row of the VWCurrentStockReport_RALNEZO_WAY view into an object for read-only queries.
 * Each row carries item classification identifiers, item code and name, five selling rates and
 * MRP, base batch and batch code, cost centre, purchase rate, total quantity, weighted average
 * cost rate, value and item stock identifier. Being keyless, the rows are never tracked by Entity
 * Framework Core, and edits to them are not written back.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Same shape as VwcurrentStockReportRalnezoA1 but bound to the WAY view; changes to one are likely
/// needed in the other.
/// </summary>
[Keyless]
[Table("VWCurrentStockReport_RALNEZO_WAY")]
public class VwcurrentStockReportRalnezoWay
{
    [StringLength(500)]
    [Unicode(false)]
    public string OpenType { get; set; } = null!;

    /// <summary>
    /// CID, MNFID and PGID are nullable numeric(18, 0) identifiers read as decimal, so filters on
    /// them must account for null.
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
    public string ProductType { get; set; } = null!;

    [Column("department")]
    [StringLength(500)]
    [Unicode(false)]
    public string Department { get; set; } = null!;

    /// <summary>
    /// ItemId is nullable here, unlike the non-nullable ItemId in VwcurrentStockReportRalnezoEst.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string ItemCode { get; set; } = null!;

    [StringLength(500)]
    [Unicode(false)]
    public string Itemname { get; set; } = null!;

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
    public string Basebatchunique { get; set; } = null!;

    [Column("batchcode")]
    [StringLength(500)]
    [Unicode(false)]
    public string Batchcode { get; set; } = null!;

    [Column("ccid", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string CostCentre { get; set; } = null!;

    public double? PurchaseRate { get; set; }

    public double? TotalQty { get; set; }

    public double? WeightedAverageCostRate { get; set; }

    /// <summary>
    /// The Column attribute maps the property to the column spelled vALUE.
    /// </summary>
    [Column("vALUE")]
    public double? VAlue { get; set; }

    /// <summary>
    /// Itemstockid is nullable, so rows without a stock entry still load.
    /// </summary>
    [Column("itemstockid", TypeName = "numeric(18, 0)")]
    public decimal? Itemstockid { get; set; }
}
