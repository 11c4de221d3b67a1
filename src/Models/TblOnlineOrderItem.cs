/*
 * Maps tblOnlineOrderItem as a keyless, read-only entity, one row per ordered product with its
 * name, ids, quantity, SKU and price.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblOnlineOrderItem")]
public class TblOnlineOrderItem
{
    /// <summary>
    /// Orderid matches TblOnlineOrder.Orderid by value only, and no foreign key or navigation is
    /// declared, so joins must be written in queries.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Orderid { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ProductName { get; set; }

    [Column("product_id", TypeName = "numeric(18, 0)")]
    public decimal? ProductId { get; set; }

    [Column("variation_id", TypeName = "numeric(18, 0)")]
    public decimal? VariationId { get; set; }

    [Column("quantity")]
    public double? Quantity { get; set; }

    [Column("sku")]
    [StringLength(200)]
    [Unicode(false)]
    public string? Sku { get; set; }

    [Column("price")]
    public double? Price { get; set; }
}
