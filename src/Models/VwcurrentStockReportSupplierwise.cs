/*
 * Maps each row of VWCurrentStockReportSupplierwise for read-only EF Core queries. Each row pairs
 * stock per item, batch and cost centre with supplier fields: mnfname, a ledger alias name,
 * address, lid and the last invoice number. The remaining columns match the other current stock
 * shapes, except that the batch column is basebatch. All numeric properties are nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless, so EF Core only reads rows, and Table fixes the object name.
/// </summary>
[Keyless]
[Table("VWCurrentStockReportSupplierwise")]
public class VwcurrentStockReportSupplierwise
{
    [StringLength(500)]
    [Unicode(false)]
    public string OpenType { get; set; }

    [Column("CID", TypeName = "numeric(18, 0)")]
    public decimal? Cid { get; set; }

    [Column("departmentid", TypeName = "numeric(18, 0)")]
    public decimal? Departmentid { get; set; }

    [Column("MNFID", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    /// <summary>
    /// mnfname is limited to 100 varchar characters, shorter than the 500 used for most text
    /// columns here.
    /// </summary>
    [Column("mnfname")]
    [StringLength(100)]
    [Unicode(false)]
    public string Mnfname { get; set; }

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

    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    /// <summary>
    /// This binds basebatch, not the basebatchunique column used by the other stock shapes, so code
    /// shared across these classes cannot assume one batch property name.
    /// </summary>
    [Column("basebatch")]
    [StringLength(500)]
    [Unicode(false)]
    public string Basebatch { get; set; }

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
    /// Column("vALUE") must match the database spelling exactly.
    /// </summary>
    [Column("vALUE")]
    public double? VAlue { get; set; }

    [Column("itemstockid", TypeName = "numeric(18, 0)")]
    public decimal? Itemstockid { get; set; }

    /// <summary>
    /// LaliasName maps to the LAliasName column through the explicit name, since the property
    /// casing differs.
    /// </summary>
    [Column("LAliasName")]
    [StringLength(100)]
    [Unicode(false)]
    public string LaliasName { get; set; }

    [Column("address")]
    [StringLength(250)]
    [Unicode(false)]
    public string Address { get; set; }

    /// <summary>
    /// lid is a numeric(18, 0) id read as nullable decimal, so rows without it still load.
    /// </summary>
    [Column("lid", TypeName = "numeric(18, 0)")]
    public decimal? Lid { get; set; }

    /// <summary>
    /// LastInvno is varchar up to 500 characters with no explicit column name, so it maps by
    /// property name.
    /// </summary>
    [StringLength(500)]
    [Unicode(false)]
    public string LastInvno { get; set; }
}
