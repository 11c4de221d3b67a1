/*
 * Maps rows of a stock report holding department, batch code, cost centre, five sales rates,
 * purchase rate, weighted average cost and value to keyless records. EF Core reads these only
 * through queries and never tracks, inserts or updates them. With no Table attribute, the object
 * name comes from the context's configuration or from convention. The shape matches
 * VwstockReportOnlyStockDes6e3 exactly.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwstockReportOnlyStockParIl
{
    [StringLength(5)]
    [Unicode(false)]
    public string OpenType { get; set; }

    [Column("CID", TypeName = "numeric(18, 0)")]
    public decimal? Cid { get; set; }

    [Column("departmentid", TypeName = "numeric(18, 0)")]
    public decimal? Departmentid { get; set; }

    [Column("MNFID", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string ProductType { get; set; }

    /// <summary>
    /// A NULL item id cannot be read into this non-nullable decimal, and materialization throws.
    /// The id columns above are nullable and accept NULL.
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
    public string Department { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string BaseBatch { get; set; }

    /// <summary>
    /// The lower-case column batchcode is named explicitly. All string columns here are varchar
    /// capped at 50, except ItemCode at 200 and the unsized Itemname.
    /// </summary>
    [Column("batchcode")]
    [StringLength(50)]
    [Unicode(false)]
    public string Batchcode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Costcentre { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("totalQTY")]
    public double? TotalQty { get; set; }

    public double? PurchaseRate { get; set; }

    public double? WeightedAverageCostRate { get; set; }

    /// <summary>
    /// Both cost rates are double?, so a row lacking a tax-inclusive rate yields null here rather
    /// than zero.
    /// </summary>
    public double? WeightedAverageCostRateWithTax { get; set; }

    [Column("BASEBATCHmRP")]
    public double? BasebatchmRp { get; set; }

    public double? Value { get; set; }
}
