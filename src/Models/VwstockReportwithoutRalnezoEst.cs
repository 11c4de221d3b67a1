/*
 * Maps each row of a stock report object onto a keyless, read-only EF Core entity. Attributes fix
 * SQL names, whole-number numeric(18, 0) identifiers and varchar lengths.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore.Metadata;
using ERP54Reports.Models;
namespace ERP54Reports.Models;

[Keyless]
public partial class VwstockReportwithoutRalnezoEst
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
    /// Non-nullable decimal, so a NULL ItemId in any row makes the query throw instead of returning
    /// null.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    public string? Itemname { get; set; }

    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BaseBatch { get; set; }

    [Column("ccid", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    public double? TotalQty { get; set; }

    public double? WeightedAverageCostRate { get; set; }

    /// <summary>
    /// The Column string fixes the SQL name, while the property name differs only in case.
    /// </summary>
    [Column("VALUE")]
    public double? Value { get; set; }

    /// <summary>
    /// null! only quiets the compiler; OpenType and CostCentre can still end up null at runtime
    /// when their columns are NULL.
    /// </summary>
    [StringLength(5)]
    [Unicode(false)]
    public string OpenType { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string CostCentre { get; set; } = null!;
}
