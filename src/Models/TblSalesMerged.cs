/*
 * Maps a read-only sales table to an Entity Framework Core entity, so queries can return its rows
 * as TblSalesMerged objects. Each property binds to one column. The attributes set the SQL type,
 * length, Unicode handling and, where the property name differs, the exact column name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Without a key, EF Core never tracks these instances, so SaveChanges cannot insert, update or
/// delete them. Nothing stops two rows from sharing an InvId.
/// </summary>
[Keyless]
public class TblSalesMerged
{
    /// <summary>
    /// This is the only non-nullable property. A row with NULL here makes materialization throw.
    /// numeric(18, 0) has scale 0, so it holds whole numbers of up to 18 digits.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    /// <summary>
    /// StringLength together with Unicode(false) maps to varchar(100) rather than nvarchar(100).
    /// The same pattern recurs for the other sized strings below.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? AutoNum { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Prefix { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? VchType { get; set; }

    /// <summary>
    /// The column name is given explicitly because it differs from the property name. The same
    /// applies to every property that carries an explicit Column name.
    /// </summary>
    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mop { get; set; }

    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal? TaxModeId { get; set; }

    /// <summary>
    /// Declared as decimal(18, 0) rather than numeric(18, 0). SQL Server treats these two types as
    /// equivalent, so this column reads the same way as the other numeric IDs.
    /// </summary>
    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Party { get; set; }

    /// <summary>
    /// A double maps to SQL float, which stores binary approximations. Summing many rows can drift,
    /// since 0.1 + 0.2 is not exactly 0.3 in double.
    /// </summary>
    public double? Discount { get; set; }

    public double? TaxAmt { get; set; }

    public double? GrossAmt { get; set; }

    public double? BillAmt { get; set; }

    /// <summary>
    /// Stored as a number rather than a bit, so LINQ filters on it compare against decimal values.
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
    /// This ID is an int, while the other IDs are decimal. Comparing or joining it with those
    /// columns in a query therefore needs a conversion on one side.
    /// </summary>
    [Column("UserID")]
    public int? UserId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal? AgentId { get; set; }

    public double? CashDiscount { get; set; }

    /// <summary>
    /// The column name contains underscores that the property name drops. The explicit Column
    /// attribute keeps the binding to that column.
    /// </summary>
    [Column("DPerType_ManualCalc_Customer", TypeName = "numeric(18, 0)")]
    public decimal? DperTypeManualCalcCustomer { get; set; }

    public double? NetAmount { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? RefNo { get; set; }

    /// <summary>
    /// Scale 0 leaves no fractional part. Unlike the double amount fields, this one holds only
    /// whole values.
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
    /// SQL datetime rounds to about 3.33 milliseconds and covers years from 1753 onward. The same
    /// limits apply to every datetime property here.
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

    public double? CustomerpointsSettled { get; set; }

    [Column("blnCashPaid", TypeName = "numeric(18, 0)")]
    public decimal? BlnCashPaid { get; set; }

    /// <summary>
    /// The column names in this group are lowercase. Each is bound explicitly, so the PascalCase
    /// property names still map to them.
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

    /// <summary>
    /// The date and the time are kept as two separate datetime columns. Each read returns a full
    /// DateTime value.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    /// <summary>
    /// With Unicode(false) but no StringLength, this maps to varchar(max). Its length is not capped
    /// the way the sized strings are.
    /// </summary>
    [Unicode(false)]
    public string? DeliveryDetails { get; set; }

    [Unicode(false)]
    public string? DespatchDetails { get; set; }

    [Unicode(false)]
    public string? TermsOfDelivery { get; set; }

    public double? FloodCessTot { get; set; }

    public double? ExtraCharges { get; set; }

    [Column("CounterID", TypeName = "numeric(18, 0)")]
    public decimal? CounterId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? GiftVoucherNo { get; set; }

    public double? GiftVoucherAmount { get; set; }

    public double? CessAmountTot { get; set; }

    /// <summary>
    /// Like the other double totals, this is nullable. Code that sums it must treat null, for
    /// example with GetValueOrDefault, or the result becomes null.
    /// </summary>
    public double? QtyCompCessAmount { get; set; }
}
