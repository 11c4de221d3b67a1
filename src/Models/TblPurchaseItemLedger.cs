/*
 * Maps each row of the tblPurchaseItemLedgers table to an Entity Framework Core entity, with one
 * property per column. Attributes set the column name, SQL type and length wherever the database
 * differs from the property. The class is keyless, so EF Core can query and materialize rows but
 * never tracks them for insert, update or delete. Only InvId and Id are non-nullable; every other
 * property can come back null, and callers must handle that before doing arithmetic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless means EF Core treats this as an entity with no primary key. Id below is therefore not
/// used for identity resolution, and two rows with equal Id become separate objects.
/// </summary>
[Keyless]
[Table("tblPurchaseItemLedgers")]
public class TblPurchaseItemLedger
{
    /// <summary>
    /// numeric(18, 0) holds whole numbers of up to 18 digits. Mapping it to decimal keeps every
    /// digit exact. Because the property is non-nullable, a NULL InvID in the table makes
    /// materialization fail.
    /// </summary>
    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    public double? Qty { get; set; }

    public double? Rate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? UnitId { get; set; }

    /// <summary>
    /// Unicode(false) maps to varchar rather than nvarchar. StringLength(50) sets the column size,
    /// but this class does not truncate longer values itself.
    /// </summary>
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

    [Column("iCessOnTax")]
    public double? ICessOnTax { get; set; }

    /// <summary>
    /// Like BlnQtyIn and BlnDelete, this column is numeric(18, 0) and surfaces as decimal?, not
    /// bool. Filters must therefore compare numbers.
    /// </summary>
    [Column("blnCessOnTax", TypeName = "numeric(18, 0)")]
    public decimal? BlnCessOnTax { get; set; }

    /// <summary>
    /// Values read from a SQL datetime column carry no time zone.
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
    /// Id is non-nullable, but because the class is Keyless it is not a key for EF Core.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? StrOfferDetails { get; set; }

    /// <summary>
    /// Unlike the numeric Bln columns, this one is mapped to double?, so it compares as a
    /// floating-point value.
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
    /// The five Srate percentage columns and the five Srate value columns are separate, unrelated
    /// properties, so report code must address each one by name.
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

    [Column("HSNCode")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Hsncode { get; set; }

    /// <summary>
    /// InclusiveRate and ExclusiveRate exist in this entity but not in TblPurchaseItemPrv.
    /// </summary>
    public double? InclusiveRate { get; set; }

    public double? ExclusiveRate { get; set; }
}
