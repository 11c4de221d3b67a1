/*
 * Maps a view row giving an item stock entry's item code and name, quantity, purchase, cost and
 * MRP rates, active status and batch. The class is keyless, so the rows are read-only.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwbatchCodeHistoryParIl
{
    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [Column("ItemStockID", TypeName = "numeric(18, 0)")]
    public decimal ItemStockId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string ItemCode { get; set; } = null!;

    public string ItemName { get; set; } = null!;

    public double? Qty { get; set; }

    /// <summary>
    /// The rates are decimal(20, 2), exact to two fraction digits, while Qty stays a double.
    /// </summary>
    [Column(TypeName = "decimal(20, 2)")]
    public decimal? Prate { get; set; }

    [Column(TypeName = "decimal(20, 2)")]
    public decimal? Crate { get; set; }

    [Column("MRP", TypeName = "decimal(20, 2)")]
    public decimal? Mrp { get; set; }

    /// <summary>
    /// ActiveStatus is numeric(18, 0), so it reads as a decimal number, not a bool.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ActiveStatus { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string BatchUnique { get; set; } = null!;
}
