/*
 * Maps each row of TblROLPurOrder to an EF Core entity keyed by Pid. Each row holds a supplier id
 * and name, an item id, two-decimal quantity, rate, taxable, tax and net amounts, and three
 * nullable integer fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Table("TblROLPurOrder")]
public class TblRolpurOrder
{
    [Key]
    public int Pid { get; set; }

    public int? SupId { get; set; }

    public string? Supname { get; set; }

    /// <summary>
    /// Pins the lowercase column name itemid, and scale 0 keeps the item id a whole number inside a
    /// decimal.
    /// </summary>
    [Column("itemid", TypeName = "decimal(18, 0)")]
    public decimal? Itemid { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Qty { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Rate { get; set; }

    public int? RateInc { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? TaxableAmt { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? TaxAmt { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? NetAmount { get; set; }

    public int? Orderstatus { get; set; }

    public int? ProcessStatus { get; set; }
}
