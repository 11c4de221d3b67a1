/*
 * Holds one keyless, read-only row of per-item rate data for an invoice date and party:
 * quantities, several rate fields, discounts and a batch key, all nullable so any column may be
 * empty.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
public class SaleRate
{
    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    [Column("ItemStockID", TypeName = "numeric(18, 0)")]
    public decimal? ItemStockId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Party { get; set; }

    [Column("LedgerID", TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    public double? Qty { get; set; }

    public double? Free { get; set; }

    public double? Prate { get; set; }

    [Column("CRate")]
    public double? Crate { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? BatchUnique { get; set; }

    public double? Discount { get; set; }

    public double? ItemDiscount { get; set; }

    public double? Rate { get; set; }

    /// <summary>
    /// Mrp, like the other rate fields, is a double, so compare rates within a small tolerance
    /// rather than for exact equality.
    /// </summary>
    [Column("MRP")]
    public double? Mrp { get; set; }
}
