/*
 * Describes a keyless, read-only row that Entity Framework Core reads, with item and stock
 * identifiers, a date, a party, quantities, a batch, discounts and several rates including MRP.
 * Every property is nullable, so any column may be NULL without failing the read.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
public class PurchaseRate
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

    [Column("MRP")]
    public double? Mrp { get; set; }
}
