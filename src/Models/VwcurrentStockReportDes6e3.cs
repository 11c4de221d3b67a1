/*
 * Maps each row of VWCurrentStockReport_DES_6E3 for read-only EF Core queries, as stock per item,
 * batch and cost centre. It carries grouping ids, item code and name, five Srate prices, MRP,
 * purchase rate, total quantity, weighted average cost rate and value. Every numeric property is
 * nullable, so NULL columns load as null instead of failing.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// The Table attribute fixes the database object name, so renaming the class does not change what
/// is queried.
/// </summary>
[Keyless]
[Table("VWCurrentStockReport_DES_6E3")]
public class VwcurrentStockReportDes6e3
{
    [StringLength(500)]
    [Unicode(false)]
    public string OpenType { get; set; }

    /// <summary>
    /// numeric(18, 0) holds whole numbers but maps to decimal, so filters must compare against
    /// decimal values.
    /// </summary>
    [Column("CID", TypeName = "numeric(18, 0)")]
    public decimal? Cid { get; set; }

    [Column("departmentid", TypeName = "numeric(18, 0)")]
    public decimal? Departmentid { get; set; }

    [Column("MNFID", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string ProductType { get; set; }

    [Column("department")]
    [StringLength(500)]
    [Unicode(false)]
    public string Department { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string ItemCode { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string Itemname { get; set; }

    /// <summary>
    /// Srate1 to Srate5 are separate float columns, and any of them can be null on its own.
    /// </summary>
    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    [Column("basebatchunique")]
    [StringLength(500)]
    [Unicode(false)]
    public string Basebatchunique { get; set; }

    [Column("batchcode")]
    [StringLength(500)]
    [Unicode(false)]
    public string Batchcode { get; set; }

    [Column("ccid", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string CostCentre { get; set; }

    public double? PurchaseRate { get; set; }

    public double? TotalQty { get; set; }

    public double? WeightedAverageCostRate { get; set; }

    /// <summary>
    /// The attribute binds to the column spelled vALUE; renaming the property keeps the mapping,
    /// but editing this string breaks it.
    /// </summary>
    [Column("vALUE")]
    public double? VAlue { get; set; }

    /// <summary>
    /// itemstockid is nullable here, so rows without a stock entry still load.
    /// </summary>
    [Column("itemstockid", TypeName = "numeric(18, 0)")]
    public decimal? Itemstockid { get; set; }
}
