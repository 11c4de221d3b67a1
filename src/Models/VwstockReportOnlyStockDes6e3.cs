/*
 * Maps rows of a stock report with department, batch, cost centre, sales rate, purchase rate and
 * weighted average cost figures. They become keyless, read-only records that EF Core queries but
 * never tracks or saves. No object name is set here, so configuration or convention supplies it.
 * The properties, column names, types and lengths match VwstockReportOnlyStockParIl one for one.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwstockReportOnlyStockDes6e3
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
    /// ItemId is a non-nullable decimal, so a NULL makes the query throw. The nullable doubles,
    /// such as TotalQty, instead come back as null.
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

    [Column("batchcode")]
    [StringLength(50)]
    [Unicode(false)]
    public string Batchcode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Costcentre { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    /// <summary>
    /// The property name and the column totalQTY differ in casing, so the explicit Column name is
    /// what binds them.
    /// </summary>
    [Column("totalQTY")]
    public double? TotalQty { get; set; }

    public double? PurchaseRate { get; set; }

    public double? WeightedAverageCostRate { get; set; }

    public double? WeightedAverageCostRateWithTax { get; set; }

    [Column("BASEBATCHmRP")]
    public double? BasebatchmRp { get; set; }

    /// <summary>
    /// Value has no Column attribute and maps to a column named Value. This differs from the vALUE
    /// column name used by VwstockReportDesP7j.
    /// </summary>
    public double? Value { get; set; }
}
