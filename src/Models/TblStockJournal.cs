/*
 * Maps tblStockJournal, a table keyed by InvId, for EF Core, with numbering, party, amount, tax,
 * e-invoice, e-way bill and conversion columns. Unlike the stock history entities it has a key, so
 * EF Core can track and save its rows. The scalar ids AgentId, Ccid, CurrencyId, LedgerId,
 * SalesManId, StateId, TaxModeId, UserId and VchTypeId act as foreign keys for the nine navigation
 * properties at the end. Each of those ids is nullable, so every relationship is optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblStockJournal")]
public class TblStockJournal
{
    /// <summary>
    /// InvId is the primary key, held as a decimal because the column is numeric(18, 0). It is
    /// non-nullable, so every row has a value, and EF Core uses it to tell tracked instances apart.
    /// </summary>
    [Key]
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string InvNo { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? AutoNum { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Prefix { get; set; }

    /// <summary>
    /// InvDate and the other datetime-typed columns use SQL Server datetime, which accepts dates
    /// from 1753 onward at about 3 ms precision. DateTime.MinValue cannot be stored, and finer
    /// times come back rounded.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string VchType { get; set; }

    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string Mop { get; set; }

    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal? TaxModeId { get; set; }

    /// <summary>
    /// SQL Server treats decimal(18, 0) the same as numeric(18, 0), so LedgerId matches the other
    /// id columns as the foreign key for Ledger.
    /// </summary>
    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Party { get; set; }

    /// <summary>
    /// Amount and quantity columns without a TypeName map to float and are read as double, so they
    /// carry binary rounding. For example, 0.1 + 0.2 is not exactly 0.3.
    /// </summary>
    public double? Discount { get; set; }

    public double? TaxAmt { get; set; }

    public double? GrossAmt { get; set; }

    public double? BillAmt { get; set; }

    /// <summary>
    /// Cancelled, like the bln-prefixed columns, is a nullable numeric(18, 0) value rather than a
    /// bool. Code must compare it with numbers, and null is a separate state from zero.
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
    public string UserNarration { get; set; }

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
    public string PartyAddress { get; set; }

    [Column("UserID")]
    public int? UserId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal? AgentId { get; set; }

    public double? CashDiscount { get; set; }

    /// <summary>
    /// The Column attribute maps the underscored database name to a property name without
    /// underscores. Renaming the property keeps the mapping only while this attribute stays.
    /// </summary>
    [Column("DPerType_ManualCalc_Customer", TypeName = "numeric(18, 0)")]
    public decimal? DperTypeManualCalcCustomer { get; set; }

    public double? NetAmount { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string RefNo { get; set; }

    /// <summary>
    /// numeric(18, 0) has scale 0, so CashPaid and CardPaid hold no fractional digits, unlike the
    /// double amount columns.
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
    public string ImplementingStateCode { get; set; }

    /// <summary>
    /// Here and below (GSTType, CGSTTotal, PartyGSTIN), the column names differ in case from the
    /// properties, so the Column attributes pin the exact names.
    /// </summary>
    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string Gsttype { get; set; }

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

    [Column("blnHold", TypeName = "numeric(18, 0)")]
    public decimal? BlnHold { get; set; }

    [Column("PriceListID", TypeName = "numeric(18, 0)")]
    public decimal? PriceListId { get; set; }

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

    [StringLength(50)]
    [Unicode(false)]
    public string TaxType { get; set; }

    public double? QtyTotal { get; set; }

    [Column("DestCCID", TypeName = "numeric(18, 0)")]
    public decimal? DestCcid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string AgentCommMode { get; set; }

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
    public string ConvertedVchNo { get; set; }

    [Column("ConvertedVchID", TypeName = "numeric(18, 0)")]
    public decimal? ConvertedVchId { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string DeliveryNoteDetails { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string OrderDetails { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string IntegrityStatus { get; set; }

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
    public string SystemName { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    /// <summary>
    /// Unicode(false) without a StringLength maps DeliveryDetails, DespatchDetails, TermsOfDelivery
    /// and the later unbounded text columns to varchar(max).
    /// </summary>
    [Unicode(false)]
    public string DeliveryDetails { get; set; }

    [Unicode(false)]
    public string DespatchDetails { get; set; }

    [Unicode(false)]
    public string TermsOfDelivery { get; set; }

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
    public string GiftVoucherNo { get; set; }

    public double? GiftVoucherAmount { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? AutoNumRefNo { get; set; }

    [StringLength(2000)]
    [Unicode(false)]
    public string AckNo { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string AckDt { get; set; }

    /// <summary>
    /// StringLength caps Irn at 5000 characters in the schema and in validation. As a varchar
    /// column it stores non-Unicode text, so characters outside the database code page may not
    /// round-trip.
    /// </summary>
    [StringLength(5000)]
    [Unicode(false)]
    public string Irn { get; set; }

    [Unicode(false)]
    public string SignedInvoice { get; set; }

    [Column("SignedQRCode")]
    [Unicode(false)]
    public string SignedQrcode { get; set; }

    [Unicode(false)]
    public string Status { get; set; }

    [StringLength(2000)]
    [Unicode(false)]
    public string EwbNo { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string EwbDt { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string EwbValidTill { get; set; }

    [Unicode(false)]
    public string Remarks { get; set; }

    [Column("EInvoiceIRN")]
    [StringLength(500)]
    [Unicode(false)]
    public string EinvoiceIrn { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? StockEffectiveDate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? InTransit { get; set; }

    /// <summary>
    /// VsInvDate and VsEffectiveDate have no attributes, so they map by convention to same-named
    /// nvarchar(max) columns. No code here ties their text to InvDate or EffectiveDate.
    /// </summary>
    public string VsInvDate { get; set; }

    public string VsEffectiveDate { get; set; }

    /// <summary>
    /// ForeignKey ties each navigation to its scalar id above, and InverseProperty pairs it with a
    /// TblStockJournals collection on the related type. Being virtual lets EF Core proxies
    /// lazy-load the navigation when proxies are enabled. Otherwise it is filled only when the
    /// related row is loaded, for example with Include.
    /// </summary>
    [ForeignKey("AgentId")]
    [InverseProperty("TblStockJournals")]
    public virtual TblAgent Agent { get; set; }

    /// <summary>
    /// Cc takes its key from Ccid. DestCcid is a separate plain column with no navigation.
    /// </summary>
    [ForeignKey("Ccid")]
    [InverseProperty("TblStockJournals")]
    public virtual TblCostCentre Cc { get; set; }

    [ForeignKey("CurrencyId")]
    [InverseProperty("TblStockJournals")]
    public virtual TblCurrency Currency { get; set; }

    [ForeignKey("LedgerId")]
    [InverseProperty("TblStockJournals")]
    public virtual TblLedger Ledger { get; set; }

    [ForeignKey("SalesManId")]
    [InverseProperty("TblStockJournals")]
    public virtual TblEmployee SalesMan { get; set; }

    [ForeignKey("StateId")]
    [InverseProperty("TblStockJournals")]
    public virtual TblState State { get; set; }

    [ForeignKey("TaxModeId")]
    [InverseProperty("TblStockJournals")]
    public virtual TblTaxMode TaxMode { get; set; }

    /// <summary>
    /// User uses the int? UserId key, unlike the decimal ids around it. UserIdauth is a separate
    /// decimal column with no navigation.
    /// </summary>
    [ForeignKey("UserId")]
    [InverseProperty("TblStockJournals")]
    public virtual TblUserMaster User { get; set; }

    /// <summary>
    /// VchType already names the string column, so the navigation for VchTypeId is called
    /// VchTypeNavigation.
    /// </summary>
    [ForeignKey("VchTypeId")]
    [InverseProperty("TblStockJournals")]
    public virtual TblVchType VchTypeNavigation { get; set; }
}
