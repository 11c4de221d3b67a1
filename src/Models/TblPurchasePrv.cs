/*
 * Maps the tblPurchasePrv table to an EF Core entity so code can read its rows as typed objects.
 * Each property corresponds to one column, and the attributes fix the SQL type, length, encoding
 * and, where the spelling differs, the column name. The class has no behaviour of its own. Only
 * InvId is non-nullable, so every other column may come back as null.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless means EF Core never tracks these objects, so SaveChanges cannot insert, update or delete
/// rows through this type and it serves queries only. Duplicate rows come back as separate objects
/// rather than being merged by identity.
/// </summary>
[Keyless]
[Table("tblPurchasePrv")]
public class TblPurchasePrv
{
    /// <summary>
    /// Because InvId is non-nullable, every row read must hold a value here, and a NULL makes EF
    /// Core throw while materialising. numeric(18, 0) has scale 0, so values have no fractional
    /// part and at most 18 digits.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    /// <summary>
    /// StringLength together with Unicode(false) maps to varchar(100) on SQL Server, and the same
    /// pairing sets the varchar sizes of the other string columns below.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? AutoNum { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Prefix { get; set; }

    /// <summary>
    /// InvDate and the other datetime properties are nullable, so a row with no date reads back as
    /// null rather than DateTime.MinValue.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? VchType { get; set; }

    /// <summary>
    /// Column gives the exact database name where it differs from the property, here only in case;
    /// properties without it map to a column of the same name.
    /// </summary>
    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mop { get; set; }

    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal? TaxModeId { get; set; }

    /// <summary>
    /// decimal(18, 0) is the same SQL Server type as the numeric(18, 0) used by the neighbouring id
    /// columns.
    /// </summary>
    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Party { get; set; }

    /// <summary>
    /// double with no type attribute maps to float, a binary floating-point type, so amounts such
    /// as 0.1 and 0.2 add to 0.30000000000000004 rather than exactly 0.3; round totals or compare
    /// them with a tolerance before relying on equality.
    /// </summary>
    public double? Discount { get; set; }

    public double? TaxAmt { get; set; }

    public double? GrossAmt { get; set; }

    public double? BillAmt { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    public double? OtherExpense { get; set; }

    [Column("SalesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    public double? Taxable { get; set; }

    public double? NonTaxable { get; set; }

    public double? ItemDiscountTotal { get; set; }

    public double? RoundOff { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? UserNarration { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SortNumber { get; set; }

    public double? DiscPer { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("CurrencyID", TypeName = "numeric(18, 0)")]
    public decimal? CurrencyId { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? PartyAddress { get; set; }

    /// <summary>
    /// UserId is an int column, unlike the other id columns, which are numeric(18, 0) and map to
    /// decimal.
    /// </summary>
    [Column("UserID")]
    public int? UserId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal? AgentId { get; set; }

    public double? CashDiscount { get; set; }

    [Column("DPerType_ManualCalc_Customer", TypeName = "numeric(18, 0)")]
    public decimal? DperTypeManualCalcCustomer { get; set; }

    public double? NetAmount { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? RefNo { get; set; }

    /// <summary>
    /// CashPaid and CardPaid are numeric(18, 0), so unlike the double amount columns they hold only
    /// whole values, never fractions.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? CashPaid { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? CardPaid { get; set; }

    [Column("blnWaitforAuthorisation", TypeName = "numeric(18, 0)")]
    public decimal? BlnWaitforAuthorisation { get; set; }

    [Column("UserIDAuth", TypeName = "numeric(18, 0)")]
    public decimal? UserIdauth { get; set; }

    /// <summary>
    /// SQL Server datetime covers dates from 1753 onward and stores time in steps of about 3.33 ms,
    /// so a value like 10:00:00.001 reads back as 10:00:00.000.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? BillTime { get; set; }

    [Column("StateID", TypeName = "numeric(18, 0)")]
    public decimal? StateId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ImplementingStateCode { get; set; }

    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Gsttype { get; set; }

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

    [Column("blnHold", TypeName = "numeric(18, 0)")]
    public decimal? BlnHold { get; set; }

    [Column("PriceListID", TypeName = "numeric(18, 0)")]
    public decimal? PriceListId { get; set; }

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

    [StringLength(50)]
    [Unicode(false)]
    public string? TaxType { get; set; }

    public double? QtyTotal { get; set; }

    [Column("DestCCID", TypeName = "numeric(18, 0)")]
    public decimal? DestCcid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? AgentCommMode { get; set; }

    public double? AgentCommAmount { get; set; }

    [Column("AgentLID", TypeName = "numeric(18, 0)")]
    public decimal? AgentLid { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnStockInsert { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnConverted { get; set; }

    [Column("ConvertedParentVchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? ConvertedParentVchTypeId { get; set; }

    [Column("ConvertedVchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? ConvertedVchTypeId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ConvertedVchNo { get; set; }

    [Column("ConvertedVchID", TypeName = "numeric(18, 0)")]
    public decimal? ConvertedVchId { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? DeliveryNoteDetails { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? OrderDetails { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? IntegrityStatus { get; set; }

    public double? BalQty { get; set; }

    public double? CustomerpointsSettled { get; set; }

    [Column("blnCashPaid", TypeName = "numeric(18, 0)")]
    public decimal? BlnCashPaid { get; set; }

    [Column("originalsalesinvid", TypeName = "numeric(18, 0)")]
    public decimal? Originalsalesinvid { get; set; }

    [Column("retuninvid", TypeName = "numeric(18, 0)")]
    public decimal? Retuninvid { get; set; }

    [Column("returnamount")]
    public double? Returnamount { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    /// <summary>
    /// Unicode(false) with no StringLength maps to varchar(max), as for the other unsized text
    /// columns that follow.
    /// </summary>
    [Unicode(false)]
    public string? DeliveryDetails { get; set; }

    [Unicode(false)]
    public string? DespatchDetails { get; set; }

    [Unicode(false)]
    public string? TermsOfDelivery { get; set; }

    public double? FloodCessTot { get; set; }

    [Column("CounterID", TypeName = "numeric(18, 0)")]
    public decimal? CounterId { get; set; }

    public double? ExtraCharges { get; set; }

    [Column("processed", TypeName = "numeric(18, 0)")]
    public decimal? Processed { get; set; }

    public double? CessAmountTot { get; set; }

    public double? QtyCompCessAmount { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? GiftVoucherNo { get; set; }

    public double? GiftVoucherAmount { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? AutoNumRefNo { get; set; }

    [StringLength(2000)]
    [Unicode(false)]
    public string? AckNo { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? AckDt { get; set; }

    [StringLength(5000)]
    [Unicode(false)]
    public string? Irn { get; set; }

    [Unicode(false)]
    public string? SignedInvoice { get; set; }

    [Column("SignedQRCode")]
    [Unicode(false)]
    public string? SignedQrcode { get; set; }

    [Unicode(false)]
    public string? Status { get; set; }

    [StringLength(2000)]
    [Unicode(false)]
    public string? EwbNo { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? EwbDt { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? EwbValidTill { get; set; }

    [Unicode(false)]
    public string? Remarks { get; set; }

    [Column("EInvoiceIRN")]
    [StringLength(500)]
    [Unicode(false)]
    public string? EinvoiceIrn { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? StockEffectiveDate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? InTransit { get; set; }

    /// <summary>
    /// The three Vs properties carry no attributes, so by convention they map to nvarchar(max)
    /// columns named after the properties; they are plain strings, and EF Core does no date
    /// conversion on them.
    /// </summary>
    public string? VsInvDate { get; set; }

    public string? VsEffectiveDate { get; set; }

    public string? VsStockEffectiveDate { get; set; }
}
