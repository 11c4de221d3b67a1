/*
 * Maps a view row holding a voucher date, item classification identifiers, item code and name,
 * five selling rates, base batch, cost centre, total quantity, weighted average cost rate and
 * value. Unlike the A1 and WAY stock views, it has a voucher date but no department, MRP, purchase
 * rate or item stock identifier, and its strings are shorter. The class is keyless and read-only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwcurrentStockReportRalnezoEst
{
    /// <summary>
    /// Vchdate is nullable, so a row without a voucher date still loads.
    /// </summary>
    [Column("vchdate", TypeName = "datetime")]
    public DateTime? Vchdate { get; set; }

    [StringLength(5)]
    [Unicode(false)]
    public string OpenType { get; set; } = null!;

    [Column("CID", TypeName = "numeric(18, 0)")]
    public decimal? Cid { get; set; }

    [Column("MNFID", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string ProductType { get; set; } = null!;

    /// <summary>
    /// ItemId is non-nullable here, so a NULL item in the view would fail to materialize.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string ItemCode { get; set; } = null!;

    /// <summary>
    /// Itemname has no StringLength or Unicode attribute, so EF Core treats it as unbounded Unicode
    /// text, unlike the other strings in this class.
    /// </summary>
    public string Itemname { get; set; } = null!;

    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string BaseBatch { get; set; } = null!;

    [Column("ccid", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string CostCentre { get; set; } = null!;

    public double? TotalQty { get; set; }

    public double? WeightedAverageCostRate { get; set; }

    /// <summary>
    /// The Column attribute maps the property to the column spelled vALUE.
    /// </summary>
    [Column("vALUE")]
    public double? VAlue { get; set; }
}
