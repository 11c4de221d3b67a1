/*
 * Maps each row of tblPurchaseItemPrv to a keyless EF Core entity. Its column names, SQL types and
 * lengths match TblPurchaseItemLedger, but it has no InclusiveRate or ExclusiveRate. Rows can be
 * read and projected in queries but are never tracked or saved. Any query that shapes both
 * entities into one result must leave out those two fields or supply them separately.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// The table name is checked only when a query runs, so a mismatch surfaces then as a database
/// error.
/// </summary>
[Keyless]
[Table("tblPurchaseItemPrv")]
public class TblPurchaseItemPrv
{
    /// <summary>
    /// Non-nullable decimal over numeric(18, 0), so a NULL InvID fails materialization.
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

    /// <summary>
    /// SlNo is a whole number held in decimal?, so ordering by it sorts numerically, with nulls
    /// mixed in wherever the database places them.
    /// </summary>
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
    /// numeric(18, 0) flag columns such as this one, BlnQtyIn and BlnDelete arrive as decimal?, not
    /// bool.
    /// </summary>
    [Column("blnCessOnTax", TypeName = "numeric(18, 0)")]
    public decimal? BlnCessOnTax { get; set; }

    /// <summary>
    /// Expiry is nullable and maps to SQL datetime.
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

    /// <summary>
    /// BatchUnique allows 150 varchar characters, while Batch and BatchCode allow 50. Copying a
    /// value between these properties can exceed the shorter limit.
    /// </summary>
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
    /// Id carries no key meaning, because the entity is Keyless.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? StrOfferDetails { get; set; }

    /// <summary>
    /// BlnOfferItem is double?, unlike the decimal-typed Bln columns.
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

    /// <summary>
    /// The five Srate percentage properties and the five Srate value properties have no grouping in
    /// the model.
    /// </summary>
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

    /// <summary>
    /// This is the last column of this entity. The Column attribute keeps the database name
    /// HSNCode, and the column is varchar(100).
    /// </summary>
    [Column("HSNCode")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Hsncode { get; set; }
}
