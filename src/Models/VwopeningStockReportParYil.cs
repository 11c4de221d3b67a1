/*
 * Describes a keyless row of per-item stock figures. It holds nullable numeric ids, ItemCode and
 * Itemname, five sale rates and Mrp, value columns, two unit-conversion texts, TotalQty with three
 * quantity-unit texts, and WeightedAverageCostRate with Value. EF Core only reads these rows.
 * Every id except ItemId accepts null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwopeningStockReportParYil
{
    /// <summary>
    /// Cid maps to upper-case CID, while Ccid further down maps to lower-case ccid. They are two
    /// separate properties and columns.
    /// </summary>
    [Column("CID", TypeName = "numeric(18, 0)")]
    public decimal? Cid { get; set; }

    [Column("MNFID", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    [StringLength(5)]
    [Unicode(false)]
    public string? OpenType { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? CostCentre { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ProductType { get; set; }

    [Column("DepartmentID", TypeName = "numeric(18, 0)")]
    public decimal? DepartmentId { get; set; }

    /// <summary>
    /// ItemId is non-nullable, so a row with NULL here cannot be materialized.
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

    [Column("MRP")]
    public double? Mrp { get; set; }

    [Column("SValue")]
    public double? Svalue { get; set; }

    [Column("MRPValue")]
    public double? Mrpvalue { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BaseBatch { get; set; }

    [Column("ccid", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    /// <summary>
    /// UnitConve1 and UnitConve2 are strings of up to 136 characters, so any arithmetic on them
    /// needs parsing first.
    /// </summary>
    [StringLength(136)]
    [Unicode(false)]
    public string? UnitConve1 { get; set; }

    [StringLength(136)]
    [Unicode(false)]
    public string? UnitConve2 { get; set; }

    /// <summary>
    /// TotalQty is a double, while Qtyunit1 to Qtyunit3 are strings of up to 83 characters, so
    /// quantities per unit are available here only as text.
    /// </summary>
    [Column("totalQty")]
    public double? TotalQty { get; set; }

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

    /// <summary>
    /// Both members are doubles, so a total recomputed in code from them may differ in the last
    /// digits from what the database returns.
    /// </summary>
    public double? WeightedAverageCostRate { get; set; }

    public double? Value { get; set; }
}
