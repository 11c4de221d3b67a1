/*
 * Maps tblOfferItems as a keyless, read-only entity. Each row holds stock and item identifiers,
 * buy and free quantities, a rate discount, a fixed rate and a bill amount threshold.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblOfferItems")]
public class TblOfferItem
{
    /// <summary>
    /// No navigation or foreign key is declared here, so any link from Id to TblOffer must be
    /// written as an explicit join in a query.
    /// </summary>
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal? Id { get; set; }

    [Column("SellingStockID", TypeName = "numeric(18, 0)")]
    public decimal? SellingStockId { get; set; }

    [Column("OfferStockID", TypeName = "numeric(18, 0)")]
    public decimal? OfferStockId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? OfferAppItemId { get; set; }

    public double? BuyQty { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? OfferType { get; set; }

    public double? FreeQty { get; set; }

    public double? RateDisPer { get; set; }

    public double? FixedRate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? OfferItemId { get; set; }

    [Column("SellingItemID", TypeName = "numeric(18, 0)")]
    public decimal? SellingItemId { get; set; }

    public double? MaxRationing { get; set; }

    public double? WhenBillAmtGreaterThan { get; set; }
}
