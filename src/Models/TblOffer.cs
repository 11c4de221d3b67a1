/*
 * Maps the tblOffer table for Entity Framework Core, one row per offer keyed by a numeric ID. Each
 * row holds a name, a date range, point and discount settings, time and day boundaries, and audit
 * fields. TblGiftVouchers is the one side of a relationship paired with TblGiftVoucher's Offer
 * navigation. TblOfferCumilativeItem and TblOfferGift point back here only through their own
 * IdNavigation, and this class holds no collection of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblOffer")]
[Index("OfferName", Name = "IX_tblOffer", IsUnique = true)]
public class TblOffer
{
    /// <summary>
    /// numeric(18, 0) has no fractional digits, so the key holds whole numbers of up to 18 digits
    /// even though the CLR type is decimal.
    /// </summary>
    [Key]
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? OfferName { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? OfferStartDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? OfferEndDate { get; set; }

    [Column("blnPoints", TypeName = "numeric(18, 0)")]
    public decimal? BlnPoints { get; set; }

    public double? SalesValue { get; set; }

    /// <summary>
    /// The Column attribute keeps the database spelling of the column name while the property uses
    /// its own casing.
    /// </summary>
    [Column("POintsperSalesValue")]
    public double? PointsperSalesValue { get; set; }

    public double? TargetPoints { get; set; }

    public double? DiscountAmount { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? WhatToDoOntarget { get; set; }

    [Column("activestatus", TypeName = "numeric(18, 0)")]
    public decimal? Activestatus { get; set; }

    [Column("vchNo", TypeName = "numeric(18, 0)")]
    public decimal? VchNo { get; set; }

    [Column("CCID")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Ccid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnDefaultOffer { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SetTimeBoundary { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? BoundaryFromTime { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? BoundaryToTime { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? DayBoundary { get; set; }

    [Column("blnSaleCateWise", TypeName = "numeric(18, 0)")]
    public decimal? BlnSaleCateWise { get; set; }

    public double? Discountpercentage { get; set; }

    public double? PointsValue { get; set; }

    [Column("RedeemableCategoryID")]
    [StringLength(2000)]
    [Unicode(false)]
    public string? RedeemableCategoryId { get; set; }

    public double? MaxRedeemablePoints { get; set; }

    /// <summary>
    /// InverseProperty ties this collection to TblGiftVoucher.Offer so EF Core sees one
    /// relationship, not two, and the initializer keeps it non-null on new instances.
    /// </summary>
    [InverseProperty("Offer")]
    public virtual ICollection<TblGiftVoucher> TblGiftVouchers { get; set; } = new List<TblGiftVoucher>();
}
