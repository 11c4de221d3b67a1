/*
 * Holds one keyless result row: offer name, batch, stock and item ids, sales value and quantity,
 * points per sale value or quantity, type id and the offer's start and end dates.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// With no key, EF Core can read these rows but cannot track, update or save them.
/// </summary>
[Keyless]
public class VWcustomerPointCategoryWise
{
    [StringLength(50)]
    [Unicode(false)]
    public string OfferName { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string BatchUnique { get; set; }

    [Column("ItemStockID", TypeName = "numeric(18, 0)")]
    public decimal? ItemStockId { get; set; }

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
    /// Id is the only non-nullable property here, so a NULL in the ID column makes materialization
    /// fail.
    /// </summary>
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? OfferStartDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? OfferEndDate { get; set; }
}
