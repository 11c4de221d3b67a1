/*
 * Maps rows of tblRepackingItem, the line table under tblRepacking, for Entity Framework Core. The
 * type is keyless, so EF Core can query these rows but does not track them, and SaveChanges can't
 * insert, update or delete them through this class. Each row links to its header through InvId and
 * the Inv navigation, and to an item master row through ItemId and Item.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Id is an ordinary column here, not a key: Keyless stops EF Core from choosing Id, or any other
/// property, as the key by convention.
/// </summary>
[Keyless]
[Table("tblRepackingItem")]
public class TblRepackingItem
{
    /// <summary>
    /// InvId is non-nullable and uses the same numeric(18, 0) type as TblRepacking.InvId, which
    /// makes the relationship to Inv required.
    /// </summary>
    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    /// <summary>
    /// Item ID
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    /// <summary>
    /// Quantities, rates and tax figures are double, so sums can carry binary rounding error that
    /// the money columns on the header avoid; for example 0.1 + 0.2 gives 0.30000000000000004.
    /// </summary>
    public double? Qty { get; set; }

    public double? Rate { get; set; }

    /// <summary>
    /// Unit ID
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? UnitId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Batch { get; set; }

    public double? TaxPer { get; set; }

    public double? TaxAmount { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SlNo { get; set; }

    public double? Prate { get; set; }

    [StringLength(5000)]
    [Unicode(false)]
    public string? SerialNos { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BatchCode { get; set; }

    [Column("iCessOnTax")]
    public double? ICessOnTax { get; set; }

    [Column("blnCessOnTax", TypeName = "numeric(18, 0)")]
    public decimal? BlnCessOnTax { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Expiry { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? RateInclusive { get; set; }

    [Column("ITaxableAmount")]
    public double? ItaxableAmount { get; set; }

    [Column("INetAmount")]
    public double? InetAmount { get; set; }

    [Column("GSTTaxPer")]
    public double? GsttaxPer { get; set; }

    [Column("GSTTaxAmt")]
    public double? GsttaxAmt { get; set; }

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

    [StringLength(100)]
    [Unicode(false)]
    public string? StrOfferDetails { get; set; }

    /// <summary>
    /// BlnOfferItem is float and read as double, unlike the other Bln columns here, which are
    /// numeric(18, 0) and read as decimal, so code handling them together must treat the two types
    /// separately.
    /// </summary>
    public double? BlnOfferItem { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnDelete { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [Column("intItemType", TypeName = "numeric(18, 0)")]
    public decimal? IntItemType { get; set; }

    [Column("FinishedItemID", TypeName = "numeric(18, 0)")]
    public decimal? FinishedItemId { get; set; }

    [Column("FinishedItemStockID", TypeName = "numeric(18, 0)")]
    public decimal? FinishedItemStockId { get; set; }

    [Column("GroupItemID", TypeName = "numeric(18, 0)")]
    public decimal? GroupItemId { get; set; }

    [Column("iFloodCessPer")]
    public double? IFloodCessPer { get; set; }

    [Column("iFloodCessAmt")]
    public double? IFloodCessAmt { get; set; }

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

    /// <summary>
    /// These srate columns are double, while TblRepacking declares Srate1 to Srate5 as decimal(10,
    /// 2); copying a value across needs an explicit cast, and the header column can't keep more
    /// than two decimals of a value like 12.345.
    /// </summary>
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

    [Column("HSNCode")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Hsncode { get; set; }

    [Column("producttype")]
    [StringLength(255)]
    [Unicode(false)]
    public string? Producttype { get; set; }

    /// <summary>
    /// No InverseProperty is given, so EF Core pairs this navigation with a collection on
    /// TblItemMaster only by convention, if such a collection exists.
    /// </summary>
    [ForeignKey("ItemId")]
    public virtual TblItemMaster? Item { get; set; }

    /// <summary>
    /// The null! initializer only silences nullable warnings; at runtime the property stays null
    /// unless the query loads it, for example with Include.
    /// </summary>
    [ForeignKey("InvId")]
    public virtual TblRepacking Inv { get; set; } = null!;
}
