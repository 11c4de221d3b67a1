/*
 * Maps tblOfferCumilativeItems as a keyless entity, so EF Core returns its rows from queries but
 * cannot track or save them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblOfferCumilativeItems")]
public class TblOfferCumilativeItem
{
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal? Id { get; set; }

    [Column("TypeID")]
    [StringLength(50)]
    [Unicode(false)]
    public string? TypeId { get; set; }

    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    public double? Prate { get; set; }

    public double? Mrp { get; set; }

    public double? SalesValue { get; set; }

    public double? SaleQty { get; set; }

    public double? PointPerSaleValueQty { get; set; }

    [Column("ItemCategoryID", TypeName = "numeric(18, 0)")]
    public decimal? ItemCategoryId { get; set; }

    /// <summary>
    /// Id doubles as the foreign key, so this navigation loads the TblOffer whose Id equals this
    /// row's Id, or null when Id is null.
    /// </summary>
    [ForeignKey("Id")]
    public virtual TblOffer? IdNavigation { get; set; }
}
