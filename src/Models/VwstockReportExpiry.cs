/*
 * Maps rows of a stock report that carries an expiryDate column alongside item, sales rate, batch,
 * cost centre and value data. Instances are keyless, so they are read by queries only and never
 * tracked or saved. The mapped object name comes from configuration or convention, since no Table
 * attribute is set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwstockReportExpiry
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

    [Column("DepartmentID", TypeName = "numeric(18, 0)")]
    public decimal? DepartmentId { get; set; }

    /// <summary>
    /// ItemId is a non-nullable decimal, so a row with a NULL item id fails materialization. The
    /// other numeric ids here are nullable and come back as null.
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

    /// <summary>
    /// The column expiryDate differs in casing from the property, hence the explicit mapping to a
    /// datetime column.
    /// </summary>
    [Column("expiryDate", TypeName = "datetime")]
    public DateTime? ExpiryDate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string BaseBatch { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string CostCentre { get; set; }

    [Column("ccid", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    public double? TotalQty { get; set; }

    public double? WeightedAverageCostRate { get; set; }

    [Column("vALUE")]
    public double? VAlue { get; set; }
}
