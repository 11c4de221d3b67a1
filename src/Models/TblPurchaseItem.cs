/*
 * Maps purchase invoice line rows of tblPurchaseItem for Entity Framework Core, each with item,
 * quantity, rates, discounts, per-line GST and cess splits and selling-rate fields. Because the
 * class is keyless, EF Core only reads these rows in queries and cannot insert, update or delete
 * them through SaveChanges. Each line reaches its TblPurchase header through InvId and its item
 * through ItemId.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless means the context tracks no identity for these rows, so two identical lines come back as
/// separate objects and changes made to them are never saved.
/// </summary>
[Keyless]
[Table("tblPurchaseItem")]
public class TblPurchaseItem
{
    /// <summary>
    /// InvId is non-nullable, so every line names a header, which the required Inv navigation
    /// depends on.
    /// </summary>
    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    public double? Qty { get; set; }

    public double? Rate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? UnitId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Batch { get; set; }

    public double? TaxPer { get; set; }

    public double? TaxAmount { get; set; }

    public double? Discount { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SlNo { get; set; }

    public double? Prate { get; set; }

    public double? Free { get; set; }

    [StringLength(5000)]
    [Unicode(false)]
    public string? SerialNos { get; set; }

    public double? ItemDiscount { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BatchCode { get; set; }

    /// <summary>
    /// Column keeps the table's own spelling, such as the lowercase prefix here, while the property
    /// uses Pascal case.
    /// </summary>
    [Column("iCessOnTax")]
    public double? ICessOnTax { get; set; }

    [Column("blnCessOnTax", TypeName = "numeric(18, 0)")]
    public decimal? BlnCessOnTax { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Expiry { get; set; }

    public double? ItemDiscountPer { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? RateInclusive { get; set; }

    [Column("ITaxableAmount")]
    public double? ItaxableAmount { get; set; }

    [Column("INetAmount")]
    public double? InetAmount { get; set; }

    [Column("CGSTTaxPer")]
    public double? CgsttaxPer { get; set; }

    [Column("CGSTTaxAmt")]
    public double? CgsttaxAmt { get; set; }

    [Column("SGSTTaxPer")]
    public double? SgsttaxPer { get; set; }

    [Column("SGSTTaxAmt")]
    public double? SgsttaxAmt { get; set; }

    [Column("IGSTTaxPer")]
    public double? IgsttaxPer { get; set; }

    [Column("IGSTTaxAmt")]
    public double? IgsttaxAmt { get; set; }

    [Column("iRateDiscPer")]
    public double? IRateDiscPer { get; set; }

    [Column("iRateDiscount")]
    public double? IRateDiscount { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? BatchUnique { get; set; }

    [Column("blnQtyIN", TypeName = "numeric(18, 0)")]
    public decimal? BlnQtyIn { get; set; }

    [Column("CRate")]
    public double? Crate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Unit { get; set; }

    [Column("ItemStockID", TypeName = "numeric(18, 0)")]
    public decimal? ItemStockId { get; set; }

    public double? IcessPercent { get; set; }

    public double? IcessAmt { get; set; }

    [Column("IQtyCompCessPer")]
    public double? IqtyCompCessPer { get; set; }

    [Column("IQtyCompCessAmt")]
    public double? IqtyCompCessAmt { get; set; }

    [Column("StockMRP")]
    public double? StockMrp { get; set; }

    [Column("BaseCRate")]
    public double? BaseCrate { get; set; }

    public double? InonTaxableAmount { get; set; }

    [Column("IAgentCommPercent")]
    public double? IagentCommPercent { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnDelete { get; set; }

    /// <summary>
    /// Id is non-nullable, but since the class is keyless, EF Core neither uses it as a key nor
    /// uses it to tell rows apart.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? StrOfferDetails { get; set; }

    /// <summary>
    /// Unlike the other Bln-prefixed fields, this one is double (SQL float), so comparisons against
    /// it use floating-point values.
    /// </summary>
    public double? BlnOfferItem { get; set; }

    public double? BalQty { get; set; }

    public double? GrossAmount { get; set; }

    [Column("iFloodCessPer")]
    public double? IFloodCessPer { get; set; }

    [Column("iFloodCessAmt")]
    public double? IFloodCessAmt { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? DiscMode { get; set; }

    public double? Srate1Per { get; set; }

    public double? Srate2Per { get; set; }

    public double? Srate3Per { get; set; }

    public double? Srate4Per { get; set; }

    public double? Srate5Per { get; set; }

    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    public double? Costrate { get; set; }

    public double? CostValue { get; set; }

    public double? Profit { get; set; }

    public double? ProfitPer { get; set; }

    [Column("CRateTaxInclusive")]
    public double? CrateTaxInclusive { get; set; }

    public double? BaseCrateTaxInclusive { get; set; }

    [Column("HSNCode")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Hsncode { get; set; }

    public double? InclusiveRate { get; set; }

    public double? ExclusiveRate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? ItemType { get; set; }

    /// <summary>
    /// ItemId is nullable, so a line without an item has a null Item.
    /// </summary>
    [ForeignKey("ItemId")]
    public virtual TblItemMaster? Item { get; set; }

    /// <summary>
    /// null! silences the nullable warning on this required reference, but it is only filled when
    /// the query loads it through Include or lazy loading. No InverseProperty is given and
    /// TblPurchase declares no collection of lines, so the link can only be followed from the line
    /// to the header.
    /// </summary>
    [ForeignKey("InvId")]
    public virtual TblPurchase Inv { get; set; } = null!;
}
