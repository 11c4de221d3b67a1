/*
 * Maps keyless rows of stock figures for Entity Framework Core, read without change tracking and
 * never saved back through SaveChanges. Each row carries ids and names for the item and its
 * category, plus quantity, value, rate and "rol" as nullable doubles.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class Vwmsstock
{
    [Column("actiondate", TypeName = "datetime")]
    public DateTime? Actiondate { get; set; }

    [Column("logindetailsid_sync_done")]
    [Unicode(false)]
    public string? LogindetailsidSyncDone { get; set; }

    /// <summary>
    /// Uniqueid and Itemid are non-nullable, so a NULL in either column stops a row from being
    /// read.
    /// </summary>
    [Column("uniqueid", TypeName = "numeric(18, 0)")]
    public decimal Uniqueid { get; set; }

    [Column("CID", TypeName = "numeric(18, 0)")]
    public decimal? Cid { get; set; }

    [Column("MNFID", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Manufacturer { get; set; }

    [Column("category")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Category { get; set; }

    [Column("itemid", TypeName = "numeric(18, 0)")]
    public decimal Itemid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BaseBatchUnique { get; set; }

    [Column("itemcode")]
    [StringLength(200)]
    [Unicode(false)]
    public string? Itemcode { get; set; }

    /// <summary>
    /// Without a length or Unicode(false), this maps as unbounded Unicode text (nvarchar(max)).
    /// </summary>
    [Column("itemname")]
    public string? Itemname { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ProductType { get; set; }

    [Column("ccid", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    /// <summary>
    /// Quantities and values are nullable doubles. Null means no value, and C# arithmetic on them
    /// carries floating-point rounding.
    /// </summary>
    public double? TotalQty { get; set; }

    public double? Value { get; set; }

    public double? WeightedAverageCostRate { get; set; }

    [Column("rol")]
    public double? Rol { get; set; }

    /// <summary>
    /// No Column attribute, so the column name is taken from the property name "CostCentre".
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? CostCentre { get; set; } = null!;
}
