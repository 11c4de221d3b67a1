/*
 * Maps rows of a stock report database object to read-only records with item, batch, unit
 * quantity, cost and value columns. Being keyless, they are only queried and never tracked or
 * saved. No Table attribute is set, so the object name comes from the context's configuration or
 * EF Core's naming convention.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwstockReportDesP80
{
    [StringLength(5)]
    [Unicode(false)]
    public string OpenType { get; set; }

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
    /// ItemId, TotalQty, WeightedAverageCostRate and VAlue are non-nullable. A NULL in any of those
    /// columns makes materialization throw instead of yielding a default value.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string ItemCode { get; set; }

    public string Itemname { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string BaseBatch { get; set; }

    [StringLength(136)]
    [Unicode(false)]
    public string UnitConve1 { get; set; }

    [StringLength(136)]
    [Unicode(false)]
    public string UnitConve2 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string CostCentre { get; set; }

    public double TotalQty { get; set; }

    [Column("QTYUNIT1")]
    [StringLength(83)]
    [Unicode(false)]
    public string Qtyunit1 { get; set; }

    [Column("QTYUNIT2")]
    [StringLength(83)]
    [Unicode(false)]
    public string Qtyunit2 { get; set; }

    [Column("QTYUNIT3")]
    [StringLength(83)]
    [Unicode(false)]
    public string Qtyunit3 { get; set; }

    public double WeightedAverageCostRate { get; set; }

    /// <summary>
    /// The column name BASEBATCHmRP has to be kept exactly as written, because the property name
    /// does not match it.
    /// </summary>
    [Column("BASEBATCHmRP")]
    public double? BasebatchmRp { get; set; }

    [Column("vALUE")]
    public double VAlue { get; set; }
}
