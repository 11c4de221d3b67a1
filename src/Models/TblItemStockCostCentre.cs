/*
 * Describes a row shape that combines item code and name with batch rates, expiry and
 * per-cost-centre quantities. Because it is marked Keyless, EF Core can read these rows in queries
 * but never tracks or saves them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class TblItemStockCostCentre
{
    /// <summary>
    /// ItemId is a double here, while TblItemStock.ItemId is a numeric decimal, so comparing the
    /// two in a query needs an explicit conversion.
    /// </summary>
    [Column("ItemID")]
    public double? ItemId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    public string? ItemName { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ExpiryDate { get; set; }

    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    [Column("UnitID")]
    public double? UnitId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("QOHNos")]
    public double? Qohnos { get; set; }

    public double? QtyUnitWise { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? BatchUnique { get; set; }

    [Column("ItemStockID", TypeName = "numeric(18, 0)")]
    public decimal ItemStockId { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    public double? Prate { get; set; }

    public double? Crate { get; set; }

    /// <summary>
    /// ActiveStatus allows only a single digit under numeric(1, 0), whereas ActiveStatusbatch below
    /// is a full numeric(18, 0).
    /// </summary>
    [Column(TypeName = "numeric(1, 0)")]
    public decimal? ActiveStatus { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ActiveStatusbatch { get; set; }
}
