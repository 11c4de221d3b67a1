/*
 * Maps the tblGiftVoucher table as a keyed EF Core entity, so unlike the keyless tables its rows
 * can be tracked and saved. Each voucher records the sale that issued it, its amount and validity
 * window, its conditions, ledger, mobile number and status, and the sale that redeemed it. It
 * links to the offer it came from through OfferId and the Offer navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// The unique index IX_tblGiftVoucher means no two rows may share a GiftVoucherNo, so the database
/// rejects a duplicate number when changes are saved.
/// </summary>
[Table("tblGiftVoucher")]
[Index("GiftVoucherNo", Name = "IX_tblGiftVoucher", IsUnique = true)]
public class TblGiftVoucher
{
    /// <summary>
    /// GiftVoucherId is the primary key; the Column attribute keeps the database spelling
    /// GIftVoucherID, so the property name can differ from it.
    /// </summary>
    [Key]
    [Column("GIftVoucherID", TypeName = "numeric(18, 0)")]
    public decimal GiftVoucherId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? GiftVoucherNo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VchDate { get; set; }

    [Column("SaleRefID", TypeName = "numeric(18, 0)")]
    public decimal? SaleRefId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? SaleDate { get; set; }

    /// <summary>
    /// GiftVchAmount is a double, unlike the decimal id columns, so the amount is held as binary
    /// floating point.
    /// </summary>
    public double? GiftVchAmount { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? GiftVchStartDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? GiftVchEndDate { get; set; }

    [Column("GiftVchConditionsID")]
    [StringLength(500)]
    [Unicode(false)]
    public string? GiftVchConditionsId { get; set; }

    [Unicode(false)]
    public string? GiftVchConditionsText { get; set; }

    [Column("OfferID", TypeName = "numeric(18, 0)")]
    public decimal? OfferId { get; set; }

    [Column("LedgerID", TypeName = "numeric(18, 0)")]
    public decimal? LedgerId { get; set; }

    [Column("SaleVchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? SaleVchTypeId { get; set; }

    [Column("OfferGiftID", TypeName = "numeric(18, 0)")]
    public decimal? OfferGiftId { get; set; }

    /// <summary>
    /// RedeemSalesId and the later RedeemSaleId map two distinct columns, RedeemSalesID and
    /// redeemSaleID, so setting one leaves the other unchanged.
    /// </summary>
    [Column("RedeemSalesID", TypeName = "numeric(18, 0)")]
    public decimal? RedeemSalesId { get; set; }

    [Column("mobileNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MobileNo { get; set; }

    [Column("STATUS")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Status { get; set; }

    [Column("redeemSaleID", TypeName = "numeric(18, 0)")]
    public decimal? RedeemSaleId { get; set; }

    /// <summary>
    /// Offer is resolved through OfferId and paired with the TblGiftVouchers collection on
    /// TblOffer; OfferId is nullable, so the relationship is optional and a null OfferId leaves
    /// Offer null.
    /// </summary>
    [ForeignKey("OfferId")]
    [InverseProperty("TblGiftVouchers")]
    public virtual TblOffer? Offer { get; set; }
}
