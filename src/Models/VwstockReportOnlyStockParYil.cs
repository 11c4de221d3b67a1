/*
 * Maps each row of a read-only stock report object onto a keyless EF Core entity with one property
 * per column. EF Core can query these rows but never tracks, updates or inserts them, and
 * duplicate rows stay indistinguishable. Attributes fix SQL names, whole-number numeric(18, 0)
 * identifiers and varchar lengths.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore.Metadata;
using ERP54Reports.Models;
namespace ERP54Reports.Models;

[Keyless]
public partial class VwstockReportOnlyStockParYil
{
    /// <summary>
    /// numeric(18, 0) has no fractional digits, so this decimal always holds a whole number, or
    /// null when the column is NULL.
    /// </summary>
    [Column("CID", TypeName = "numeric(18, 0)")]
    public decimal? Cid { get; set; }

    [Column("departmentid", TypeName = "numeric(18, 0)")]
    public decimal? Departmentid { get; set; }

    /// <summary>
    /// null! only quiets the compiler; a NULL in this column still leaves null here at runtime.
    /// </summary>
    [StringLength(5)]
    [Unicode(false)]
    public string OpenType { get; set; } = null!;

    [Column("MNFID", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ProductType { get; set; }

    /// <summary>
    /// Plain decimal, so a NULL ItemId in any row makes materialization throw.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? Itemname { get; set; }

    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BaseBatch { get; set; }

    [Column("batchcode")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Batchcode { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Costcentre { get; set; }

    /// <summary>
    /// The Column string is the name used in SQL: renaming the property is harmless, but changing
    /// the string breaks the query.
    /// </summary>
    [Column("totalQTY")]
    public double? TotalQty { get; set; }

    public double? PurchaseRate { get; set; }

    public double? WeightedAverageCostRate { get; set; }

    public double? WeightedAverageCostRateWithTax { get; set; }

    [Column("BASEBATCHmRP")]
    public double? BasebatchmRp { get; set; }

    public double? Value { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Department { get; set; } = null!;
}
