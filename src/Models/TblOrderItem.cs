/*
 * Maps one line of an order in tblOrderItem to an EF Core entity that can be read but not saved.
 * Each row carries quantities, rates, discounts, the split CGST/SGST/IGST and cess amounts, cost
 * and profit figures, and five selling-rate tiers. It links back to its parent TblOrder through
 * InvId and to TblItemMaster through ItemId. Many columns rename SQL names to Pascal-case
 * properties, so any raw SQL or LINQ projection must use the column names given in the attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless means EF Core tracks no changes for this type and cannot insert, update or delete it
/// through SaveChanges; rows come only from queries.
/// </summary>
[Keyless]
[Table("tblOrderItem")]
public class TblOrderItem
{
    /// <summary>
    /// Every numeric(18, 0) column holds whole numbers of up to 18 digits, exposed as decimal;
    /// InvId is non-nullable, so every row must have a parent order.
    /// </summary>
    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    /// <summary>
    /// Double columns with no TypeName use EF Core's default mapping for double (float on SQL
    /// Server), so these amounts are binary floating-point values when read.
    /// </summary>
    public double? Qty { get; set; }

    public double? Rate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? UnitId { get; set; }

    /// <summary>
    /// Unicode(false) maps the string to varchar rather than nvarchar, and StringLength sets its
    /// size, here 50 characters.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? Batch { get; set; }

    public double? TaxPer { get; set; }

    public double? TaxAmount { get; set; }

    public double? Discount { get; set; }

    /// <summary>
    /// Column renames the property to the database name, so the database column is MRP even though
    /// the property is Mrp.
    /// </summary>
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

    [Column("iCessOnTax")]
    public double? ICessOnTax { get; set; }

    /// <summary>
    /// This flag is stored as numeric(18, 0) rather than bit, so code reading it compares against a
    /// decimal value, not a bool.
    /// </summary>
    [Column("blnCessOnTax", TypeName = "numeric(18, 0)")]
    public decimal? BlnCessOnTax { get; set; }

    /// <summary>
    /// The datetime type gives no time-zone information, and the column is null when no expiry is
    /// recorded.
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
    public string? BatchUnique { get; set; }

    [Column("blnQtyIN", TypeName = "numeric(18, 0)")]
    public decimal? BlnQtyIn { get; set; }

    [Column("CRate")]
    public double? Crate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Unit { get; set; }

    public double? IcessPercent { get; set; }

    public double? IcessAmt { get; set; }

    [Column("IQtyCompCessPer")]
    public double? IqtyCompCessPer { get; set; }

    [Column("IQtyCompCessAmt")]
    public double? IqtyCompCessAmt { get; set; }

    [Column("ItemStockID", TypeName = "numeric(18, 0)")]
    public decimal? ItemStockId { get; set; }

    [Column("StockMRP")]
    public double? StockMrp { get; set; }

    public double? InonTaxableAmount { get; set; }

    [Column("IAgentCommPercent")]
    public double? IagentCommPercent { get; set; }

    [Column("BaseCRate")]
    public double? BaseCrate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnDelete { get; set; }

    /// <summary>
    /// Although it is named Id, this property is not a key, because the class is Keyless; duplicate
    /// values are not rejected by EF Core.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? StrOfferDetails { get; set; }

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

    public double? CrateTaxInclusive { get; set; }

    public double? BaseCrateTaxInclusive { get; set; }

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

    /// <summary>
    /// InvId is required, so this navigation is declared non-nullable; null! only silences the
    /// compiler, and the value stays null unless the query loads it, for example with Include.
    /// </summary>
    [ForeignKey("InvId")]
    public virtual TblOrder Inv { get; set; } = null!;

    /// <summary>
    /// ItemId is nullable, so this relationship is optional and Item can stay null even when it is
    /// loaded.
    /// </summary>
    [ForeignKey("ItemId")]
    public virtual TblItemMaster? Item { get; set; }
}
