/*
 * Maps tblSales to an EF Core entity with one row per sale invoice, keyed by the numeric InvId.
 * Most columns are nullable: ids and counters are numeric(18,0) held as decimal?, money totals are
 * float held as double?, and most text is length-capped varchar. The class attributes declare
 * three named indexes. The nine navigation properties at the end link the invoice to agent, cost
 * centre, currency, ledger, employee, state, tax mode, user and voucher type rows through the
 * matching id properties, and each is paired with a TblSales collection on the other entity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Pins the database table name, which differs from the class name.
/// </summary>
[Table("tblSales")]
[Index("InvId", Name = "AK_UniqueSalesInvId", IsUnique = true)]
[Index("InvNo", "VchTypeId", Name = "IX_tblSales")]
[Index("VchTypeId", Name = "IX_tblSales_1")]
public class TblSale
{
    /// <summary>
    /// Primary key held as decimal and mapped to numeric(18,0), so it holds whole numbers of up to
    /// 18 digits.
    /// </summary>
    [Key]
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    /// <summary>
    /// Unicode(false) maps the string to varchar instead of nvarchar, and StringLength sets the
    /// column size, here 100 characters.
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
    /// SQL datetime is coarser than DateTime: SQL Server stores it in steps of about 1/300 second,
    /// so a value read back can differ slightly from the one saved.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? VchType { get; set; }

    /// <summary>
    /// Column attributes like this one pin the exact database name wherever it differs in case or
    /// spelling from the property name.
    /// </summary>
    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mop { get; set; }

    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal? TaxModeId { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Party { get; set; }

    /// <summary>
    /// Amounts like this are float columns read as double?, so they carry binary rounding: 0.1 plus
    /// 0.2 is not exactly 0.3, unlike the decimal-typed columns in this class.
    /// </summary>
    public double? Discount { get; set; }

    public double? TaxAmt { get; set; }

    public double? GrossAmt { get; set; }

    public double? BillAmt { get; set; }

    /// <summary>
    /// Whole-number numeric(18,0) held as decimal?, so LINQ conditions on it, as on the other
    /// Bln-prefixed columns, compare decimal values.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    public double? OtherExpense { get; set; }

    [Column("SalesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    public double? Taxable { get; set; }

    public double? NonTaxable { get; set; }

    public double? ItemDiscountTotal { get; set; }

    public double? RoundOff { get; set; }

    /// <summary>
    /// StringLength caps the column at 500 characters; the property itself does not cut longer
    /// text.
    /// </summary>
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
    /// Unlike most ids here this one is int?, and its type has to match the key of the row the User
    /// navigation below points to.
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
    /// CashPaid and CardPaid are numeric(18,0), so unlike the double amounts they hold no
    /// fractional part.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? CashPaid { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? CardPaid { get; set; }

    [Column("blnWaitforAuthorisation", TypeName = "numeric(18, 0)")]
    public decimal? BlnWaitforAuthorisation { get; set; }

    [Column("UserIDAuth", TypeName = "numeric(18, 0)")]
    public decimal? UserIdauth { get; set; }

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
    /// Unicode(false) without a StringLength gives an unbounded varchar(max) column.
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

    /// <summary>
    /// Irn allows 5000 characters, while EinvoiceIrn further down is a separate 500-character
    /// column.
    /// </summary>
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
    /// With neither Unicode(false) nor a length, this string maps to nvarchar(max), unlike most
    /// strings here. It is plain text, and no code here ties it to InvDate.
    /// </summary>
    public string? VsInvDate { get; set; }

    public string? VsEffectiveDate { get; set; }

    /// <summary>
    /// Non-nullable: a new TblSale inserts 0 here unless it is set, and reading a row where this
    /// column is NULL throws during materialization.
    /// </summary>
    public int AppStatus { get; set; }

    public int? BillSetStatus { get; set; }

    [Unicode(false)]
    public string? PackingList { get; set; }

    [Unicode(false)]
    public string? BuyersName { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? PreCarriageBy { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? PlaceOfReceiptBy { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? FlightNo { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? FinalDestination { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? CountryOfDestination { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? PortCode { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? GrowsWeight { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? CountryOfOrigin { get; set; }

    /// <summary>
    /// Each navigation names its foreign-key property through ForeignKey and pairs with a TblSales
    /// collection on the other entity through InverseProperty. Being virtual lets lazy-loading
    /// proxies fill it if the context enables them; otherwise it stays null unless loaded, for
    /// example with Include.
    /// </summary>
    [ForeignKey("AgentId")]
    [InverseProperty("TblSales")]
    public virtual TblAgent? Agent { get; set; }

    [ForeignKey("Ccid")]
    [InverseProperty("TblSales")]
    public virtual TblCostCentre? Cc { get; set; }

    [ForeignKey("CurrencyId")]
    [InverseProperty("TblSales")]
    public virtual TblCurrency? Currency { get; set; }

    [ForeignKey("LedgerId")]
    [InverseProperty("TblSales")]
    public virtual TblLedger? Ledger { get; set; }

    /// <summary>
    /// Targets TblEmployee through SalesManId; the property name follows the id column, not the
    /// target type.
    /// </summary>
    [ForeignKey("SalesManId")]
    [InverseProperty("TblSales")]
    public virtual TblEmployee? SalesMan { get; set; }

    [ForeignKey("StateId")]
    [InverseProperty("TblSales")]
    public virtual TblState? State { get; set; }

    [ForeignKey("TaxModeId")]
    [InverseProperty("TblSales")]
    public virtual TblTaxMode? TaxMode { get; set; }

    [ForeignKey("UserId")]
    [InverseProperty("TblSales")]
    public virtual TblUserMaster? User { get; set; }

    /// <summary>
    /// Carries the Navigation suffix because the class already has a string property named VchType.
    /// </summary>
    [ForeignKey("VchTypeId")]
    [InverseProperty("TblSales")]
    public virtual TblVchType? VchTypeNavigation { get; set; }
}
