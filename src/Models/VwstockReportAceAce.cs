/*
 * Describes a keyless EF Core row for a stock report: grouping ids, item code and name, batch,
 * unit-conversion and quantity text, total quantity, weighted average cost rate, value and cost
 * centre. EF Core reads these rows but does not track or save them.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
public partial class VwstockReportAceAce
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
    /// Unlike the nullable ids above, ItemId is non-nullable, so a NULL in that column makes
    /// reading the row fail.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    public string? Itemname { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BaseBatch { get; set; }

    [StringLength(136)]
    [Unicode(false)]
    public string? UnitConve1 { get; set; }

    [StringLength(136)]
    [Unicode(false)]
    public string? UnitConve2 { get; set; }

    /// <summary>
    /// TotalQty, WeightedAverageCostRate and VAlue are non-nullable doubles, so a NULL in any of
    /// them fails the read instead of giving null.
    /// </summary>
    public double TotalQty { get; set; }

    [Column("QTYUNIT1")]
    [StringLength(83)]
    [Unicode(false)]
    public string? Qtyunit1 { get; set; }

    [Column("QTYUNIT2")]
    [StringLength(83)]
    [Unicode(false)]
    public string? Qtyunit2 { get; set; }

    [Column("QTYUNIT3")]
    [StringLength(83)]
    [Unicode(false)]
    public string? Qtyunit3 { get; set; }

    public double WeightedAverageCostRate { get; set; }

    [Column("BASEBATCHmRP")]
    public double? BasebatchmRp { get; set; }

    /// <summary>
    /// The attribute fixes the column spelling vALUE, so renaming the property leaves the mapping
    /// unchanged.
    /// </summary>
    [Column("vALUE")]
    public double VAlue { get; set; }

    [StringLength(5)]
    [Unicode(false)]
    public string? OpenType { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? CostCentre { get; set; }
}
