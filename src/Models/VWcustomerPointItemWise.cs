/*
 * Holds the item-level form of the offer row: offer name, stock and item ids, sales figures,
 * points and a batch string, read through EF Core as keyless data.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VWcustomerPointItemWise
{
    [StringLength(50)]
    [Unicode(false)]
    public string OfferName { get; set; }

    /// <summary>
    /// Unlike the category-wise shape, ItemStockId is non-nullable, so every row must carry a
    /// value.
    /// </summary>
    [Column("ItemStockID", TypeName = "numeric(18, 0)")]
    public decimal ItemStockId { get; set; }

    [Column("blnSaleCateWise", TypeName = "numeric(18, 0)")]
    public decimal? BlnSaleCateWise { get; set; }

    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    public double? SalesValue { get; set; }

    public double? SaleQty { get; set; }

    public double? PointPerSaleValueQty { get; set; }

    [Column("TypeID")]
    [StringLength(50)]
    [Unicode(false)]
    public string TypeId { get; set; }

    /// <summary>
    /// The null! initializer silences nullable warnings while the property stays null until EF Core
    /// fills it from the BatchUnique column.
    /// </summary>
    [StringLength(150)]
    [Unicode(false)]
    public string BatchUnique { get; set; } = null!;
}
