/*
 * Maps a row of the VWCurrentStockReport_RALNEZO_A1 view into an object with item classification
 * identifiers, item code and name, five selling rates and MRP, base batch and batch code, cost
 * centre, purchase rate, total quantity, weighted average cost rate and value. The class is
 * keyless, so Entity Framework Core materializes these rows without tracking, and edits to them
 * are never saved. VwcurrentStockReportRalnezoWay declares the same properties with the same
 * attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// The Table attribute names the view, so renaming this class leaves the mapping intact.
/// </summary>
[Keyless]
[Table("VWCurrentStockReport_RALNEZO_A1")]
public class VwcurrentStockReportRalnezoA1
{
    /// <summary>
    /// OpenType allows 500 characters here, but only 5 in VwcurrentStockReportRalnezoEst.
    /// </summary>
    [StringLength(500)]
    [Unicode(false)]
    public string OpenType { get; set; } = null!;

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
    /// ItemId is nullable here, whereas VwcurrentStockReportRalnezoEst declares it non-nullable.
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
    /// Itemstockid is nullable, so rows without a stock entry can still load.
    /// </summary>
    [Column("itemstockid", TypeName = "numeric(18, 0)")]
    public decimal? Itemstockid { get; set; }
}
