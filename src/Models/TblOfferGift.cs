/*
 * Maps tblOfferGift as a keyless entity holding gift voucher columns tied to an offer, such as
 * amounts, validity dates, category switches, a voucher number prefix and day offsets from an
 * invoice date. EF Core can read these rows but does not track or save them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblOfferGift")]
public class TblOfferGift
{
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal? Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? GiftVoucherName { get; set; }

    public double? GiftWhenBillAmtGreater { get; set; }

    public double? GiftVchAmt { get; set; }

    public double? EligibilityBillAmount { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ValidityStartDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ValidityEndDate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? GiftCategoryWise { get; set; }

    [Column("GiftCategoryID", TypeName = "numeric(18, 0)")]
    public decimal? GiftCategoryId { get; set; }

    public double? GiftEligibilityBuyAmt { get; set; }

    public double? GiftVoucherDiscountAmt { get; set; }

    public double? GiftVoucherDiscountPer { get; set; }

    /// <summary>
    /// Unlike the other text columns here, GiftDescription lacks Unicode(false), so it maps to a
    /// Unicode column of up to 500 characters.
    /// </summary>
    [StringLength(500)]
    public string? GiftDescription { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? OfferGroup { get; set; }

    [StringLength(10)]
    [Unicode(false)]
    public string? VchNoPrefix { get; set; }

    /// <summary>
    /// The day offsets are numeric(18, 0), so only whole numbers of days are stored.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? OfferStartDaysFromInvdate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? OfferEndDaysFromInvdate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? GiftVoucherDiscPer { get; set; }

    [Column("OfferGiftID", TypeName = "numeric(18, 0)")]
    public decimal? OfferGiftId { get; set; }

    /// <summary>
    /// Id is the foreign key behind this navigation to TblOffer, and TblOffer has no collection
    /// pointing back.
    /// </summary>
    [ForeignKey("Id")]
    public virtual TblOffer? IdNavigation { get; set; }
}
