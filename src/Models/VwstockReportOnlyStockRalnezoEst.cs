/*
 * Maps rows of a stock report holding item, five sales rates, base batch, cost centre, quantity,
 * weighted average cost and value. It has no department, batch code or purchase rate columns. The
 * records are keyless, so they serve only queries and are never tracked or saved. No Table
 * attribute is set, so configuration or convention supplies the object name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwstockReportOnlyStockRalnezoEst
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
    /// ItemId is the only non-nullable numeric property, so a NULL item id makes reading the row
    /// throw.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string ItemCode { get; set; }

    public string Itemname { get; set; }

    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string BaseBatch { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Costcentre { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("totalQTY")]
    public double? TotalQty { get; set; }

    public double? WeightedAverageCostRate { get; set; }

    /// <summary>
    /// The column BASEBATCHmRP must be kept as written, since the property name alone would not
    /// match it.
    /// </summary>
    [Column("BASEBATCHmRP")]
    public double? BasebatchmRp { get; set; }

    public double? Value { get; set; }
}
