/*
 * Maps one flat purchase day-book row through EF Core as a keyless, query-only entity type. Each
 * row carries invoice-level data (number, date, party, ledger, tax totals, bill amount) beside
 * item-level data (item, batch, quantity, rates, per-item GST and cess). If the source returns one
 * row per item, the invoice-level values repeat on every item row of that invoice. Totals such as
 * NetAmount or BillAmt are then summed once per distinct InvId, while item amounts like InetAmount
 * are summed per row. VwPurchaseDayBookSummary carries invoice totals without the item columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class VwPurchaseDayBookDetailGst
{
    /// <summary>
    /// The column names here are lowercase. The Column attribute keeps that exact spelling, so it
    /// must stay when the property is renamed.
    /// </summary>
    [Column("srate1")]
    public double? Srate1 { get; set; }

    [Column("prate")]
    public double? Prate { get; set; }

    /// <summary>
    /// InvId is non-nullable, so a NULL here fails materialization. It is the value to group on
    /// when adding up the invoice-level amounts.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    /// <summary>
    /// BillTime is held as text of at most 7 characters. Sorting or comparing it follows string
    /// order, not clock order.
    /// </summary>
    [StringLength(7)]
    [Unicode(false)]
    public string? BillTime { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? VchType { get; set; }

    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mop { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? TaxMode { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Party { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? LedgerName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? LedgerCode { get; set; }

    /// <summary>
    /// LedgerNameUnicode and LedgerAliasNameUnicode lack Unicode(false), so they map to
    /// nvarchar(50) and can hold any Unicode text.
    /// </summary>
    [StringLength(50)]
    public string? LedgerNameUnicode { get; set; }

    [StringLength(50)]
    public string? LedgerAliasNameUnicode { get; set; }

    /// <summary>
    /// These invoice-level amounts are nullable doubles. Code that adds them treats null as absent,
    /// and results carry binary rounding.
    /// </summary>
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
    public string? PartyAddress { get; set; }

    public double? CashDiscount { get; set; }

    public double? NetAmount { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? RefNo { get; set; }

    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Gsttype { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ImplementingStateCode { get; set; }

    [Column("StateID", TypeName = "numeric(18, 0)")]
    public decimal? StateId { get; set; }

    /// <summary>
    /// CGST, SGST and IGST totals are for the whole invoice. The per-item shares are CgsttaxAmt,
    /// SgsttaxAmt and IgsttaxAmt further down.
    /// </summary>
    [Column("CGSTTotal")]
    public double? Cgsttotal { get; set; }

    [Column("SGSTTotal")]
    public double? Sgsttotal { get; set; }

    [Column("IGSTTotal")]
    public double? Igsttotal { get; set; }

    [Column("PartyGSTIN")]
    [StringLength(50)]
    [Unicode(false)]
    public string? PartyGstin { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BillType { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    [Column("partyCode")]
    [StringLength(150)]
    [Unicode(false)]
    public string? PartyCode { get; set; }

    [StringLength(20)]
    [Unicode(false)]
    public string? MobileNo { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Email { get; set; }

    public double? AgentCommAmount { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? AgentName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? AgentCode { get; set; }

    [Column("TAXNO")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Taxno { get; set; }

    /// <summary>
    /// Unicode(false) with no StringLength maps to varchar(max). These three text columns have no
    /// length limit.
    /// </summary>
    [Unicode(false)]
    public string? DeliveryDetails { get; set; }

    [Unicode(false)]
    public string? DespatchDetails { get; set; }

    [Unicode(false)]
    public string? TermsOfDelivery { get; set; }

    public double? FloodCessTot { get; set; }

    public double? CessAmountTot { get; set; }

    public double? QtyCompCessAmount { get; set; }

    public double? ExtraCharges { get; set; }

    public double? GiftVoucherAmount { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? DeliveryNoteDetails { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? OrderDetails { get; set; }

    public double? CustomerpointsSettled { get; set; }

    public double? BillAmt { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ProductType { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Category { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Manufacturer { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    /// <summary>
    /// ItemName has neither attribute, so it maps to nvarchar(max).
    /// </summary>
    public string? ItemName { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Description { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Rack { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Notes { get; set; }

    [StringLength(500)]
    public string? ItemNameUniCode { get; set; }

    [StringLength(50)]
    public string? ItemCodeUniCode { get; set; }

    [Column("UPC")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Upc { get; set; }

    /// <summary>
    /// Mrp is double here but money/decimal in VwPossearch. Comparing the two crosses numeric
    /// types.
    /// </summary>
    [Column("MRP")]
    public double? Mrp { get; set; }

    /// <summary>
    /// Item-level values start here: Qty, rates, batch, expiry and the per-item discounts and
    /// taxes.
    /// </summary>
    public double? Qty { get; set; }

    public double? Rate { get; set; }

    public double? Srate { get; set; }

    /// <summary>
    /// CrateTaxinclusive is non-nullable, so a NULL in its column makes reading the row fail.
    /// </summary>
    public double CrateTaxinclusive { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? BatchUnique { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? BatchCode { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Expiry { get; set; }

    public double? TaxPer { get; set; }

    public double? Free { get; set; }

    /// <summary>
    /// The item columns mix "I" and "i" prefixes in their names. Each Column attribute carries the
    /// exact spelling used by the source.
    /// </summary>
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

    /// <summary>
    /// Per-item GST percent and amount pairs. The IGST amount is declared after the rate-discount
    /// pair, not beside IgsttaxPer.
    /// </summary>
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
    /// MnfId is non-nullable even though the other id columns allow NULL. A NULL here fails
    /// materialization.
    /// </summary>
    [Column("MnfID", TypeName = "numeric(18, 0)")]
    public decimal MnfId { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    /// <summary>
    /// Cancelled and BlnHold are numeric columns, not bool, so filters on them compare against
    /// numbers.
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
    public string? Hsncode { get; set; }

    [Column("TaxClassID", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? UserNarration { get; set; }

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
    public string? State { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? StateCode { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    /// <summary>
    /// null! only silences the compiler's nullable warning. EF Core sets Ccname when the row is
    /// read.
    /// </summary>
    [Column("CCName")]
    [StringLength(50)]
    [Unicode(false)]
    public string Ccname { get; set; } = null!;

    public double? OtherExpense { get; set; }

    public double? TaxAmount { get; set; }

    /// <summary>
    /// ItemId is nullable here, while VwPossearch declares it non-nullable.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column("AreaID", TypeName = "numeric(18, 0)")]
    public decimal? AreaId { get; set; }
}
