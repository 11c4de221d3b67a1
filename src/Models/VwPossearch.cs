/*
 * Maps one item-and-stock row for search through EF Core as a keyless, query-only entity type.
 * Each row pairs item fields with a stock entry (ItemStockId, batch) and its rate columns. Code
 * reading it should expect one item to appear on more than one row when it has several stock
 * entries.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class VwPossearch
{
    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    /// <summary>
    /// ItemName has no StringLength or Unicode(false), so by EF Core convention on SQL Server it
    /// maps to nvarchar(max).
    /// </summary>
    public string? ItemName { get; set; }

    /// <summary>
    /// Without Unicode(false), ItemCodeUniCode maps to nvarchar and can hold any Unicode text,
    /// unlike the varchar ItemCode.
    /// </summary>
    [StringLength(50)]
    public string? ItemCodeUniCode { get; set; }

    [StringLength(500)]
    public string? ItemNameUniCode { get; set; }

    [Column("UPC")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Upc { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Category { get; set; }

    [Column("PGName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Pgname { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? MnfName { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Description { get; set; }

    /// <summary>
    /// The money column is surfaced as decimal, so its four decimal places stay exact.
    /// </summary>
    [Column("MRP", TypeName = "money")]
    public decimal? Mrp { get; set; }

    [Column("PLUNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Pluno { get; set; }

    /// <summary>
    /// Qoh, Hsnid and ItemStockId are non-nullable, so a NULL in any of them fails materialization.
    /// </summary>
    [Column("QOH")]
    public int Qoh { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ProductType { get; set; }

    [Column("HSNID", TypeName = "numeric(18, 0)")]
    public decimal Hsnid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? UnitName { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemStockGroupId { get; set; }

    [Column("ItemStockID", TypeName = "numeric(18, 0)")]
    public decimal ItemStockId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BatchCode { get; set; }

    /// <summary>
    /// null! only silences the compiler's nullable warning. EF Core assigns the value on read.
    /// </summary>
    [StringLength(150)]
    [Unicode(false)]
    public string BatchUnique { get; set; } = null!;

    public double? Expr1 { get; set; }

    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }
}
