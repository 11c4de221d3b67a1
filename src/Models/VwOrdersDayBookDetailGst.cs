/*
 * Describes one keyless result row that EF Core fills by matching each property to a column,
 * either through the name in a Column attribute or through the property name. The row puts
 * document-level figures (InvNo, Party, ledger fields, tax totals, BillAmt) beside per-item
 * figures (ItemCode, Qty, Rate, per-item tax percentages and amounts). All members are plain
 * get/set properties with no logic. The attributes only shape the mapping: they set column names,
 * SQL types for ids and dates, maximum lengths, and whether strings are non-Unicode.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless means EF Core has no primary key for this type. Instances are never change-tracked and
/// cannot be inserted, updated or deleted through SaveChanges, so they serve only as query results.
/// </summary>
[Keyless]
public class VwOrdersDayBookDetailGst
{
    /// <summary>
    /// Column gives the exact database name where it differs from the property name. Unicode(false)
    /// marks a non-Unicode string column. StringLength(50) records a 50-character maximum in the
    /// model, which EF Core does not enforce on values it reads.
    /// </summary>
    [Column("TAXNO")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Taxno { get; set; }

    /// <summary>
    /// The lower-case column name is spelled out so the mapping stays exact wherever names are
    /// matched case-sensitively.
    /// </summary>
    [Column("srate1")]
    public double? Srate1 { get; set; }

    [Column("prate")]
    public double? Prate { get; set; }

    /// <summary>
    /// numeric(18, 0) holds whole numbers of up to 18 digits, which decimal stores exactly, whereas
    /// a double loses precision above 9,007,199,254,740,992. InvId is not nullable, so a NULL in
    /// this column makes materialization throw.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    /// <summary>
    /// null! only silences the nullable warning. EF Core assigns the real value when it builds the
    /// row, but an instance created by hand starts with InvNo as null despite its type.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string InvNo { get; set; } = null!;

    /// <summary>
    /// The datetime type stores time in steps of about 3.33 ms, so 12:00:00.001 is held and read
    /// back as 12:00:00.000.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    /// <summary>
    /// The model allows only seven characters here, but EF Core does not cut longer values that a
    /// query returns.
    /// </summary>
    [StringLength(7)]
    [Unicode(false)]
    public string? BillTime { get; set; }

    [StringLength(9)]
    [Unicode(false)]
    public string? OrderStatus { get; set; }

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
    /// Unlike the neighbouring text columns, these two lack Unicode(false), so they map to Unicode
    /// strings.
    /// </summary>
    [StringLength(50)]
    public string? LedgerNameUnicode { get; set; }

    [StringLength(50)]
    public string? LedgerAliasNameUnicode { get; set; }

    /// <summary>
    /// Money and quantity figures in this type are double, which is binary floating point. For
    /// example, 0.1 + 0.2 gives 0.30000000000000004, so totals summed in code can differ from
    /// database figures in the last digits. Round before comparing or displaying them.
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

    /// <summary>
    /// Being a nullable decimal, StateId reads as null when the column is empty instead of throwing
    /// as InvId would.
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

    [Column("CCName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Ccname { get; set; }

    [StringLength(20)]
    [Unicode(false)]
    public string? MobileNo { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Email { get; set; }

    public double? AgentCommAmount { get; set; }

    /// <summary>
    /// Blnconverted, like InvId and MnfId, is a non-nullable decimal, so any row where this column
    /// is NULL cannot be materialized.
    /// </summary>
    [Column("blnconverted", TypeName = "numeric(18, 0)")]
    public decimal Blnconverted { get; set; }

    /// <summary>
    /// Without StringLength, these three text columns have no maximum length in the model.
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
    /// ItemName has neither a length limit nor Unicode(false), so it maps as an unbounded Unicode
    /// string, unlike ItemCode above it.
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

    public double? Qty { get; set; }

    public double? Rate { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? BatchUnique { get; set; }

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

    /// <summary>
    /// The blank line does not detach the attribute, which still maps IRateDiscount to
    /// iRateDiscount.
    /// </summary>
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

    /// <summary>
    /// UserId maps as a nullable int rather than as numeric(18, 0) like the other ids, so comparing
    /// it with those decimal ids needs a conversion.
    /// </summary>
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

    [Column("MnfID", TypeName = "numeric(18, 0)")]
    public decimal MnfId { get; set; }

    /// <summary>
    /// decimal(18, 0) has the same precision and scale as the numeric(18, 0) used on the other ids;
    /// only the type name differs.
    /// </summary>
    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    /// <summary>
    /// Cancelled and BlnHold are read as decimal? rather than bool, so code testing them must
    /// compare numeric values.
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

    public double? OtherExpense { get; set; }

    public double? TaxAmount { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column("AreaID", TypeName = "numeric(18, 0)")]
    public decimal? AreaId { get; set; }
}
