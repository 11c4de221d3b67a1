/*
 * Maps each row of a stock report result to an object that EF Core builds from queries but never
 * tracks or saves. There is no [Table] attribute, so the source name comes from EF Core
 * conventions or model configuration. Column attributes fix exact column names and numeric types,
 * and StringLength with Unicode(false) describes bounded varchar columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwstockReportDes3h6
{
    [Column("CID", TypeName = "numeric(18, 0)")]
    public decimal? Cid { get; set; }

    [Column("MNFID", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ProductType { get; set; }

    /// <summary>
    /// Unlike the nullable ID columns above, ItemId is a plain decimal, so a NULL in that column
    /// makes reading the row throw instead of yielding null.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string ItemCode { get; set; } = null!;

    public string? Itemname { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BaseBatch { get; set; }

    [StringLength(136)]
    [Unicode(false)]
    public string UnitConve1 { get; set; } = null!;

    [StringLength(136)]
    [Unicode(false)]
    public string UnitConve2 { get; set; } = null!;

    /// <summary>
    /// TotalQty, WeightedAverageCostRate and VAlue are non-nullable doubles, so a NULL in any of
    /// them fails the query when the row is read.
    /// </summary>
    public double TotalQty { get; set; }

    [Column("QTYUNIT1")]
    [StringLength(83)]
    [Unicode(false)]
    public string Qtyunit1 { get; set; } = null!;

    [Column("QTYUNIT2")]
    [StringLength(83)]
    [Unicode(false)]
    public string Qtyunit2 { get; set; } = null!;

    [Column("QTYUNIT3")]
    [StringLength(83)]
    [Unicode(false)]
    public string Qtyunit3 { get; set; } = null!;

    public double WeightedAverageCostRate { get; set; }

    [Column("BASEBATCHmRP")]
    public double? BasebatchmRp { get; set; }

    [Column("vALUE")]
    public double VAlue { get; set; }

    [StringLength(5)]
    [Unicode(false)]
    public string OpenType { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string CostCentre { get; set; } = null!;
}
