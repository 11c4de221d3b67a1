/*
 * Describes one read-only row that combines voucher-level fields with item-level fields. The
 * voucher-level fields cover number, date, party, ledger, bill totals and the CGST/SGST/IGST
 * totals. The item-level fields cover item, batch, quantity, rate, and per-item tax, cess and
 * discount amounts. Attributes fix each property's database column name, SQL type, length and
 * varchar-versus-nvarchar choice. Nullable properties accept NULL from the database, while InvId,
 * EnteredQty, StockQty and MnfId need a value in every row or the read fails.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// With no key, EF Core only materializes these rows from queries: SaveChanges never inserts,
/// updates or deletes them, and rows are not tracked, so two identical rows come back as two
/// separate objects.
/// </summary>
[Keyless]
public class VwStockJournalDayBookDetailGst
{
    /// <summary>
    /// Column pins the database name where it differs from the property name; Unicode(false) with
    /// StringLength(50) gives a varchar(50) column on SQL Server rather than nvarchar.
    /// </summary>
    [Column("TAXNO")]
    [StringLength(50)]
    [Unicode(false)]
    public string Taxno { get; set; }

    [Column("srate1")]
    public double? Srate1 { get; set; }

    [Column("prate")]
    public double? Prate { get; set; }

    /// <summary>
    /// numeric(18, 0) holds whole numbers of up to 18 digits, read as decimal, so 42 arrives as
    /// 42m. Because this property is not nullable, a NULL InvId in a returned row makes
    /// materialization fail instead of yielding zero.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string InvNo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    /// <summary>
    /// StringLength is column metadata only; it does not trim or check values read back from the
    /// database.
    /// </summary>
    [StringLength(7)]
    [Unicode(false)]
    public string BillTime { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string VchType { get; set; }

    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string Mop { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string TaxMode { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Party { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string LedgerName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string LedgerCode { get; set; }

    /// <summary>
    /// Unlike LedgerName, this has no Unicode(false), so it maps to nvarchar and can hold
    /// characters the varchar columns cannot.
    /// </summary>
    [StringLength(50)]
    public string LedgerNameUnicode { get; set; }

    [StringLength(50)]
    public string LedgerAliasNameUnicode { get; set; }

    public double? Discount { get; set; }

    public double? TaxAmt { get; set; }

    public double? GrossAmt { get; set; }

    public double? Taxable { get; set; }

    public double? NonTaxable { get; set; }

    public double? ItemDiscountTotal { get; set; }

    public double? RoundOff { get; set; }

    public double? DiscPer { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string PartyAddress { get; set; }

    public double? CashDiscount { get; set; }

    public double? NetAmount { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string RefNo { get; set; }

    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string Gsttype { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string ImplementingStateCode { get; set; }

    /// <summary>
    /// StateId is nullable while InvId is not, so a row without a state still reads, with StateId
    /// set to null.
    /// </summary>
    [Column("StateID", TypeName = "numeric(18, 0)")]
    public decimal? StateId { get; set; }

    [Column("CGSTTotal")]
    public double? Cgsttotal { get; set; }

    [Column("SGSTTotal")]
    public double? Sgsttotal { get; set; }

    [Column("IGSTTotal")]
    public double? Igsttotal { get; set; }

    [Column("PartyGSTIN")]
    [StringLength(50)]
    [Unicode(false)]
    public string PartyGstin { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string BillType { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    [Column("partyCode")]
    [StringLength(150)]
    [Unicode(false)]
    public string PartyCode { get; set; }

    [StringLength(20)]
    [Unicode(false)]
    public string MobileNo { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Email { get; set; }

    public double? AgentCommAmount { get; set; }

    /// <summary>
    /// No StringLength is given, so this and the next two text columns are unbounded, varchar(max)
    /// under Unicode(false).
    /// </summary>
    [Unicode(false)]
    public string DeliveryDetails { get; set; }

    [Unicode(false)]
    public string DespatchDetails { get; set; }

    [Unicode(false)]
    public string TermsOfDelivery { get; set; }

    public double? FloodCessTot { get; set; }

    public double? CessAmountTot { get; set; }

    public double? QtyCompCessAmount { get; set; }

    public double? ExtraCharges { get; set; }

    public double? GiftVoucherAmount { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string DeliveryNoteDetails { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string OrderDetails { get; set; }

    public double? CustomerpointsSettled { get; set; }

    public double? BillAmt { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string ProductType { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Category { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Manufacturer { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string ItemCode { get; set; }

    /// <summary>
    /// With neither a length nor Unicode(false), ItemName maps to nvarchar(max).
    /// </summary>
    public string ItemName { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Description { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Rack { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Notes { get; set; }

    [StringLength(500)]
    public string ItemNameUniCode { get; set; }

    [StringLength(50)]
    public string ItemCodeUniCode { get; set; }

    [Column("UPC")]
    [StringLength(50)]
    [Unicode(false)]
    public string Upc { get; set; }

    /// <summary>
    /// Qty is nullable, but EnteredQty and StockQty below are plain double. A NULL in either of
    /// those two columns fails the read, so every row must supply a number for both.
    /// </summary>
    public double? Qty { get; set; }

    public double EnteredQty { get; set; }

    public double StockQty { get; set; }

    public double? Rate { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string BatchUnique { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Expiry { get; set; }

    public double? TaxPer { get; set; }

    public double? Free { get; set; }

    [Column("IBillDiscount")]
    public double? IbillDiscount { get; set; }

    public double? ItemDiscount { get; set; }

    [Column("iCessOnTax")]
    public double? ICessOnTax { get; set; }

    public double? ItemDiscountPer { get; set; }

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

    [Column("iRateDiscPer")]
    public double? IRateDiscPer { get; set; }

    [Column("iRateDiscount")]
    public double? IRateDiscount { get; set; }

    [Column("IGSTTaxAmt")]
    public double? IgsttaxAmt { get; set; }

    [Column("IQtyCompCessAmt")]
    public double? IqtyCompCessAmt { get; set; }

    public double? IcessAmt { get; set; }

    public double? IcessPercent { get; set; }

    public double? InonTaxableAmount { get; set; }

    public double? GrossAmount { get; set; }

    [Column("iFloodCessPer")]
    public double? IFloodCessPer { get; set; }

    [Column("iFloodCessAmt")]
    public double? IFloodCessAmt { get; set; }

    /// <summary>
    /// The id columns from here on are nullable decimal, so a missing link reads as null rather
    /// than 0.
    /// </summary>
    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    [Column("UserID")]
    public int? UserId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal? AgentId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    [Column("CategoryID", TypeName = "numeric(18, 0)")]
    public decimal? CategoryId { get; set; }

    /// <summary>
    /// MnfId is the one id here declared non-nullable; a row with no manufacturer id cannot be
    /// read, unlike CategoryId just above.
    /// </summary>
    [Column("MnfID", TypeName = "numeric(18, 0)")]
    public decimal MnfId { get; set; }

    /// <summary>
    /// On SQL Server, decimal(18, 0) is the same type as the numeric(18, 0) used by the other ids,
    /// so LedgerId holds the same range of whole numbers.
    /// </summary>
    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    /// <summary>
    /// Cancelled and BlnHold are numeric columns read as decimal? rather than bool, so any test on
    /// them compares numbers, and null is a third possible value.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    [Column("blnHold", TypeName = "numeric(18, 0)")]
    public decimal? BlnHold { get; set; }

    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal? TaxModeId { get; set; }

    [Column("HSNCODE")]
    [StringLength(50)]
    [Unicode(false)]
    public string Hsncode { get; set; }

    [Column("TaxClassID", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string UserNarration { get; set; }

    [Column("SalesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? AutoNum { get; set; }

    [Column("PriceListID", TypeName = "numeric(18, 0)")]
    public decimal? PriceListId { get; set; }

    [Column("CounterID", TypeName = "numeric(18, 0)")]
    public decimal? CounterId { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string State { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string StateCode { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    public double? OtherExpense { get; set; }

    public double? TaxAmount { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string SystemName { get; set; }

    [Column("AreaID", TypeName = "numeric(18, 0)")]
    public decimal? AreaId { get; set; }

    /// <summary>
    /// The null initializer equals a string property's default; EF Core overwrites it with the
    /// column value when it materializes a row.
    /// </summary>
    [Column("CCName")]
    [StringLength(50)]
    [Unicode(false)]
    public string Ccname { get; set; } = null;
}
