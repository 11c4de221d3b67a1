/*
 * Maps each row of the tblStockJournalItem table to an Entity Framework Core entity holding one
 * stock journal line: item, quantities, rates, batch data, tax and cess splits, discounts, selling
 * rates and profit figures. The type is keyless, so EF Core can read these rows through queries
 * but does not track them, and changes to an instance are not saved by SaveChanges. Each row links
 * back to its parent TblStockJournal through InvId. When ItemId is set, it also links to a
 * TblItemMaster record.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;


namespace ERP54Reports.Models;

/// <summary>
/// Keyless even though an Id column exists further down. EF Core treats Id as a plain column, so it
/// does no identity resolution, and two rows with the same Id come back as separate instances.
/// </summary>
[Keyless]
[Table("tblStockJournalItem")]
public class TblStockJournalItem
{
    /// <summary>
    /// Non-nullable and used by the Inv navigation below, so every row is expected to belong to a
    /// stock journal. The numeric(18, 0) type keeps it a whole number despite the decimal CLR type.
    /// </summary>
    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    /// <summary>
    /// Nullable, so the Item navigation is optional and stays null for rows without an item id.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    public double? Qty { get; set; }

    public double? Rate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? UnitId { get; set; }

    /// <summary>
    /// Unicode(false) maps this to varchar(50) rather than nvarchar, so characters outside the
    /// database code page may not round-trip.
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
    /// Mapped to the datetime type, which holds dates from 1753 onward at roughly 3 ms precision.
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
    /// Not configured as a key, because the class is keyless. Lookups such as Find, which need a
    /// key, are unavailable for this type.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string StrOfferDetails { get; set; }

    public double? BlnOfferItem { get; set; }

    public double? BalQty { get; set; }

    public double? EnteredQty { get; set; }

    public double? StockQty { get; set; }

    public double? GrossAmount { get; set; }

    [Column("iFloodCessPer")]
    public double? IFloodCessPer { get; set; }

    [Column("iFloodCessAmt")]
    public double? IFloodCessAmt { get; set; }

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

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? DiscMode { get; set; }

    public double? Srate1Per { get; set; }

    public double? Srate2Per { get; set; }

    public double? Srate3Per { get; set; }

    public double? Srate4Per { get; set; }

    public double? Srate5Per { get; set; }

    public double? BaseCrateTaxInclusive { get; set; }

    [Column("HSNCode")]
    [StringLength(100)]
    [Unicode(false)]
    public string Hsncode { get; set; }

    /// <summary>
    /// The ForeignKey attribute names ItemId, so loading this navigation (for example with Include)
    /// joins tblItemMaster on ItemId. Because ItemId is nullable, the join is optional.
    /// </summary>
    [ForeignKey("ItemId")]
    public virtual TblItemMaster Item { get; set; }

    /// <summary>
    /// null! only silences the nullable warning. The navigation is filled when EF Core loads it,
    /// and it can be null at run time until then.
    /// </summary>
    [ForeignKey("InvId")]
    public virtual TblStockJournal Inv { get; set; } = null!;
}
