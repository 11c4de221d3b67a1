/*
 * Maps a smaller keyless current stock row: item ids, product type, name, five Srate prices, base
 * batch, cost centre, total quantity, weighted average cost rate, value, open type and item code.
 * With no Table attribute, the mapped object name comes from the context's configuration or naming
 * conventions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwcurrentStockReportDesUq6
{
    [Column("CID", TypeName = "numeric(18, 0)")]
    public decimal? Cid { get; set; }

    [Column("MNFID", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string ProductType { get; set; }

    /// <summary>
    /// ItemId is non-nullable here, so a NULL ItemId in a row makes reading it fail.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Itemname { get; set; }

    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    /// <summary>
    /// String lengths here (5 to 100) are shorter than in the other stock shapes, which limits what
    /// validation and the column type accept.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string BaseBatch { get; set; }

    [Column("ccid", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string CostCentre { get; set; }

    public double? TotalQty { get; set; }

    public double? WeightedAverageCostRate { get; set; }

    [Column("vALUE")]
    public double? VAlue { get; set; }

    /// <summary>
    /// OpenType and ItemCode start as null! only to silence nullable warnings; EF Core sets them
    /// when a row is read.
    /// </summary>
    [StringLength(5)]
    [Unicode(false)]
    public string OpenType { get; set; } = null!;

    [StringLength(100)]
    [Unicode(false)]
    public string ItemCode { get; set; } = null!;
}
