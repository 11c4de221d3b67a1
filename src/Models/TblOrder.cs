/*
 * Maps one row of the SQL Server table tblOrder to an Entity Framework Core entity through data
 * annotations, and the attributes set the column names, types and lengths. InvId is the only
 * non-nullable scalar, and every other scalar is nullable, so rows with missing values still load.
 * Nine virtual navigation properties pair a nullable id on this class with a related entity and
 * name the TblOrders collection on that entity as the other side. The class is declared partial,
 * so other declarations can add members to the same type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblOrder")]
[Index("InvId", Name = "AK_UniqueOrderInvId", IsUnique = true)]
public partial class TblOrder
{
    /// <summary>
    /// InvId is the primary key, and a unique index named AK_UniqueOrderInvId is declared on the
    /// same column. The numeric(18, 0) type holds whole numbers of up to 18 digits and reads into a
    /// decimal with no fractional part.
    /// </summary>
    [Key]
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    /// <summary>
    /// StringLength(100) caps the value for validation and for schema creation, and Unicode(false)
    /// makes the column non-Unicode (varchar rather than nvarchar).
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
    /// The column type is set to datetime because EF Core would otherwise pick its default date
    /// type for DateTime.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? VchType { get; set; }

    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mop { get; set; }

    /// <summary>
    /// The column name is spelled out because it differs in case from the property name. EF Core
    /// would otherwise use the property name, TaxModeId, as the column name.
    /// </summary>
    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal? TaxModeId { get; set; }

    /// <summary>
    /// This id is typed decimal(18, 0) while the other ids use numeric(18, 0). Both have scale 0
    /// and both map to a .NET decimal.
    /// </summary>
    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Party { get; set; }

    /// <summary>
    /// Double properties with no TypeName get the provider default, which is float on SQL Server.
    /// This is the same for every double amount below.
    /// </summary>
    public double? Discount { get; set; }

    public double? TaxAmt { get; set; }

    public double? GrossAmt { get; set; }

    public double? BillAmt { get; set; }

    /// <summary>
    /// This value is stored as numeric(18, 0) rather than bit, so code that checks it must compare
    /// decimal values, not booleans.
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

    /// <summary>
    /// This foreign key is an int, unlike the decimal ids, so the key of TblUserMaster used by the
    /// User navigation must be int-compatible.
    /// </summary>
    [Column("UserID")]
    public int? UserId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal? AgentId { get; set; }

    public double? CashDiscount { get; set; }

    /// <summary>
    /// The column name contains underscores that the property name drops, so the explicit Column
    /// name is what keeps the mapping aligned.
    /// </summary>
    [Column("DPerType_ManualCalc_Customer", TypeName = "numeric(18, 0)")]
    public decimal? DperTypeManualCalcCustomer { get; set; }

    public double? NetAmount { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? RefNo { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? CashPaid { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? CardPaid { get; set; }

    /// <summary>
    /// The column name starts with a lowercase prefix, and the property only capitalises it, so the
    /// Column attribute carries the exact database name.
    /// </summary>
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

    /// <summary>
    /// This lowercase column and the two after it are mapped by explicit names. The property names
    /// keep that spelling as it stands.
    /// </summary>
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
    /// Unicode(false) with no StringLength gives an unbounded non-Unicode column, varchar(max) on
    /// SQL Server.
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
    /// This value allows up to 5000 characters, much wider than the 500 allowed by EinvoiceIrn
    /// further down.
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

    [Column("KeralaBizID", TypeName = "numeric(18, 0)")]
    public decimal? KeralaBizId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? StockEffectiveDate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? InTransit { get; set; }

    /// <summary>
    /// This date is held as text with no attributes, so by convention it maps to nvarchar(max). Any
    /// parsing into a DateTime happens outside this class.
    /// </summary>
    public string? VsInvDate { get; set; }

    public string? VsEffectiveDate { get; set; }

    /// <summary>
    /// AppStatus and ProcessStatus are plain nullable ints with no column attributes. Their column
    /// names are therefore the property names.
    /// </summary>
    public int? AppStatus { get; set; }

    public int? ProcessStatus { get; set; }

    /// <summary>
    /// ForeignKey ties this navigation to the AgentId scalar, and InverseProperty pairs it with
    /// TblAgent.TblOrders. The navigation stays null unless it is loaded with Include or by
    /// lazy-loading proxies, which virtual makes possible.
    /// </summary>
    [ForeignKey("AgentId")]
    [InverseProperty("TblOrders")]
    public virtual TblAgent? Agent { get; set; }

    /// <summary>
    /// The short navigation name Cc is bound to the Ccid column through the ForeignKey attribute.
    /// </summary>
    [ForeignKey("Ccid")]
    [InverseProperty("TblOrders")]
    public virtual TblCostCentre? Cc { get; set; }

    [ForeignKey("CurrencyId")]
    [InverseProperty("TblOrders")]
    public virtual TblCurrency? Currency { get; set; }

    [ForeignKey("LedgerId")]
    [InverseProperty("TblOrders")]
    public virtual TblLedger? Ledger { get; set; }

    [ForeignKey("SalesManId")]
    [InverseProperty("TblOrders")]
    public virtual TblEmployee? SalesMan { get; set; }

    [ForeignKey("StateId")]
    [InverseProperty("TblOrders")]
    public virtual TblState? State { get; set; }

    [ForeignKey("TaxModeId")]
    [InverseProperty("TblOrders")]
    public virtual TblTaxMode? TaxMode { get; set; }

    /// <summary>
    /// This navigation is bound to the int UserId, so it loads a TblUserMaster only when UserId is
    /// set and matches a key.
    /// </summary>
    [ForeignKey("UserId")]
    [InverseProperty("TblOrders")]
    public virtual TblUserMaster? User { get; set; }

    /// <summary>
    /// The navigation is named VchTypeNavigation because VchType is already taken by the string
    /// property. The foreign key is VchTypeId.
    /// </summary>
    [ForeignKey("VchTypeId")]
    [InverseProperty("TblOrders")]
    public virtual TblVchType? VchTypeNavigation { get; set; }
}
