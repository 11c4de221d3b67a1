/*
 * Maps one purchase invoice header row of the tblPurchase table for Entity Framework Core, with
 * party, tax, amount, payment, conversion and e-invoice data held as nullable columns. The
 * attributes alone set up the mapping. Table and Column give the SQL names and types, and
 * StringLength with Unicode(false) makes bounded varchar columns. The navigation properties at the
 * end link the header to cost centre, currency, ledger, employee, state, tax mode, user and
 * voucher type rows through the matching Id fields. TblPurchaseItem rows point back here through
 * their own InvId.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

/// <summary>
/// Both Index attributes cover InvId, which is also the primary key, so a schema built from this
/// model gets two unique indexes on the same column under different names, and inserting a second
/// header with an existing InvId fails.
/// </summary>
[Table("tblPurchase")]
[Index("InvId", Name = "AK_UniquePurchaseInvId", IsUnique = true)]
[Index("InvId", Name = "AK_UniqueStockJournalInvId", IsUnique = true)]
public class TblPurchase
{
    /// <summary>
    /// The key is a non-nullable decimal stored as numeric(18, 0), so it holds whole numbers of up
    /// to 18 digits, and every TblPurchaseItem.InvId that refers to a header must equal it exactly.
    /// </summary>
    [Key]
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    /// <summary>
    /// Unicode(false) maps to varchar rather than nvarchar, so characters outside the database code
    /// page are not kept; StringLength sets both the column size and the data-annotation validation
    /// limit.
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
    /// SQL datetime only covers years from 1753 onward and rounds to about a third of a
    /// millisecond, so DateTime.MinValue or finer time parts do not round-trip.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? VchType { get; set; }

    /// <summary>
    /// Column gives the exact SQL name wherever it differs from the C# property name, as it does
    /// for the ID-suffixed fields below.
    /// </summary>
    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mop { get; set; }

    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal? TaxModeId { get; set; }

    /// <summary>
    /// decimal(18, 0) is the same SQL type as the numeric(18, 0) used by the other Id columns.
    /// </summary>
    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Party { get; set; }

    /// <summary>
    /// Amounts and rates typed double are stored as SQL float, so totals computed from them can
    /// show binary rounding error, unlike the numeric columns.
    /// </summary>
    public double? Discount { get; set; }

    public double? TaxAmt { get; set; }

    public double? GrossAmt { get; set; }

    public double? BillAmt { get; set; }

    /// <summary>
    /// Flag-like fields such as this one and the Bln-prefixed ones are numeric, not bit, so queries
    /// compare them with numbers rather than with booleans.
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
    /// Unlike the double amount fields, CashPaid and CardPaid have scale 0 in the database, so SQL
    /// Server rounds away any fractional part when the value is stored.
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
    /// With no StringLength and with Unicode(false), the SQL Server provider maps this column to
    /// varchar(max).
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

    /// <summary>
    /// AckDt, EwbDt and EwbValidTill are text, so sorting or comparing them is textual, not
    /// chronological.
    /// </summary>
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
    /// These Vs fields have neither StringLength nor Unicode(false), so by SQL Server provider
    /// convention they become nvarchar(max) text columns, separate from the datetime columns.
    /// </summary>
    public string? VsInvDate { get; set; }

    public string? VsEffectiveDate { get; set; }

    public string? VsStockEffectiveDate { get; set; }

    public int? BillSetStatus { get; set; }

    /// <summary>
    /// Each navigation names its foreign-key property through ForeignKey and, through
    /// InverseProperty, the collection called TblPurchases on the other entity. They are nullable
    /// because their Id fields are nullable, so a header can exist without the related row. Marking
    /// them virtual lets lazy-loading proxies fill them when that option is on; otherwise they stay
    /// null unless the query uses Include.
    /// </summary>
    [ForeignKey("Ccid")]
    [InverseProperty("TblPurchases")]
    public virtual TblCostCentre? Cc { get; set; }

    [ForeignKey("CurrencyId")]
    [InverseProperty("TblPurchases")]
    public virtual TblCurrency? Currency { get; set; }

    [ForeignKey("LedgerId")]
    [InverseProperty("TblPurchases")]
    public virtual TblLedger? Ledger { get; set; }

    [ForeignKey("SalesManId")]
    [InverseProperty("TblPurchases")]
    public virtual TblEmployee? SalesMan { get; set; }

    [ForeignKey("StateId")]
    [InverseProperty("TblPurchases")]
    public virtual TblState? State { get; set; }

    [ForeignKey("TaxModeId")]
    [InverseProperty("TblPurchases")]
    public virtual TblTaxMode? TaxMode { get; set; }

    [ForeignKey("UserId")]
    [InverseProperty("TblPurchases")]
    public virtual TblUserMaster? User { get; set; }

    /// <summary>
    /// The Navigation suffix keeps this reference apart from the string VchType property; VchTypeId
    /// is the key it follows.
    /// </summary>
    [ForeignKey("VchTypeId")]
    [InverseProperty("TblPurchases")]
    public virtual TblVchType? VchTypeNavigation { get; set; }
}
