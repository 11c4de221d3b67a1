/*
 * Maps each row of the tblSalesItem table to an Entity Framework Core entity that is used to read
 * invoice line data. The class is keyless, so EF Core builds objects from rows for queries but
 * cannot track or save changes to them, and no property serves as identity. Identifier columns
 * stored as numeric(18, 0) come through as decimal, and most amounts and rates come through as
 * nullable double. Column attributes link property names to column names that differ in casing or
 * prefix. Two reference navigations join each line to its invoice header through InvId and to an
 * item record through ItemId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace ERP54Reports.Models;

/// <summary>
/// Keyless means no primary key is configured, so Id below is an ordinary column. The Index
/// attributes declare non-unique indexes in the model and give them explicit names.
/// </summary>
[Keyless]
[Table("tblSalesItem")]
[Index("Id", Name = "IX_tblSalesItem")]
[Index("InvId", Name = "IX_tblSalesItem_1")]
[Index("ItemId", Name = "IX_tblSalesItem_2")]
public class TblSalesItem
{
    /// <summary>
    /// InvId is non-nullable, so every row must carry an invoice identifier and the Inv
    /// relationship below is required. A NULL in this column fails when the row is materialized.
    /// </summary>
    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    /// <summary>
    /// This column is nullable, which makes the Item navigation optional. A row with no ItemId
    /// loads with Item left null.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    public double? Qty { get; set; }

    public double? Rate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? UnitId { get; set; }

    /// <summary>
    /// Unicode(false) maps the string to a non-Unicode varchar column, and StringLength(50) sets
    /// its declared length.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string Batch { get; set; }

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
    public string SerialNos { get; set; }

    public double? ItemDiscount { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string BatchCode { get; set; }

    [Column("iCessOnTax")]
    public double? ICessOnTax { get; set; }

    [Column("blnCessOnTax", TypeName = "numeric(18, 0)")]
    public decimal? BlnCessOnTax { get; set; }

    /// <summary>
    /// TypeName fixes the column to the datetime type instead of the provider's default type for
    /// DateTime.
    /// </summary>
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
    public string BatchUnique { get; set; }

    [Column("blnQtyIN", TypeName = "numeric(18, 0)")]
    public decimal? BlnQtyIn { get; set; }

    [Column("CRate")]
    public double? Crate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Unit { get; set; }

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
    /// Id is indexed but is not a key, and no uniqueness is declared, so queries must not assume
    /// one row per Id.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string StrOfferDetails { get; set; }

    public double? BlnOfferItem { get; set; }

    public double? BalQty { get; set; }

    public double? GrossAmount { get; set; }

    [Column("iFloodCessPer")]
    public double? IFloodCessPer { get; set; }

    [Column("iFloodCessAmt")]
    public double? IFloodCessAmt { get; set; }

    public double? Costrate { get; set; }

    public double? CostValue { get; set; }

    public double? Profit { get; set; }

    public double? ProfitPer { get; set; }

    [Column("CRateTaxInclusive")]
    public double? CrateTaxInclusive { get; set; }

    public double? BaseCrateTaxInclusive { get; set; }

    public double? DiscMode { get; set; }

    [Column("srate1per")]
    public double? Srate1per { get; set; }

    [Column("srate2per")]
    public double? Srate2per { get; set; }

    [Column("srate3per")]
    public double? Srate3per { get; set; }

    [Column("srate4per")]
    public double? Srate4per { get; set; }

    [Column("srate5per")]
    public double? Srate5per { get; set; }

    [Column("srate1")]
    public double? Srate1 { get; set; }

    [Column("srate2")]
    public double? Srate2 { get; set; }

    [Column("srate3")]
    public double? Srate3 { get; set; }

    [Column("srate4")]
    public double? Srate4 { get; set; }

    [Column("srate5")]
    public double? Srate5 { get; set; }

    [Column("APRATE")]
    public double? Aprate { get; set; }

    [Column("HSNCode")]
    [StringLength(100)]
    [Unicode(false)]
    public string Hsncode { get; set; }

    /// <summary>
    /// This is a non-nullable int, so every row read must hold a value here, since NULL cannot be
    /// materialized into it.
    /// </summary>
    public int AppStatus { get; set; }

    /// <summary>
    /// These strings have no StringLength or Unicode attribute, so they take the provider's default
    /// unbounded string mapping.
    /// </summary>
    public string ItemNarration { get; set; }

    public string Size { get; set; }

    public string Custom1 { get; set; }

    /// <summary>
    /// Values are stored with two fractional digits, unlike the numeric(18, 0) columns, which hold
    /// whole numbers only.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Custom2 { get; set; }

    public string Custom3 { get; set; }

    /// <summary>
    /// The navigation resolves ItemId against TblItemMaster. Being virtual lets lazy-loading
    /// proxies override it if the context turns them on; otherwise it is filled only by Include or
    /// explicit loading.
    /// </summary>
    [ForeignKey("ItemId")]
    public virtual TblItemMaster Item { get; set; }

    /// <summary>
    /// With nullable annotations disabled, null! just assigns null, so Inv stays null until it is
    /// loaded, even though InvId makes the relationship required.
    /// </summary>
    [ForeignKey("InvId")]
    public virtual TblSale Inv { get; set; } = null!;
}
