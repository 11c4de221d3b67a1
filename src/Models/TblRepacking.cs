/*
 * Maps each row of the tblRepacking table to one object for Entity Framework Core, with column
 * names, SQL types and lengths fixed by attributes so queries read and write the existing schema.
 * InvId is the key, and the scalar id columns Ccid, CurrencyId, TaxModeId, UserId and VchTypeId
 * each back one navigation to a lookup entity, whose collection named TblRepackings holds the
 * inverse side. Line rows in tblRepackingItem point back to this header through their own InvId.
 * Amount columns mix decimal and double, so C# arithmetic that combines them needs an explicit
 * cast.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Besides being the key, InvId gets a unique index with this exact name, so the model and any
/// migration built from it expect an index called AK_UniqueRepackingInvId on that column.
/// </summary>
[Table("tblRepacking")]
[Index("InvId", Name = "AK_UniqueRepackingInvId", IsUnique = true)]
public class TblRepacking
{
    /// <summary>
    /// numeric(18, 0) has no fractional digits, so the key carries whole numbers only even though
    /// the CLR type is decimal; the other numeric(18, 0) columns here follow the same rule.
    /// </summary>
    [Key]
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    /// <summary>
    /// Unicode(false) makes this column varchar rather than nvarchar, and StringLength caps it at
    /// 100 characters; the same pair sets the type and limit of every string column in this class.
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
    /// SQL Server datetime is rounded to about 3 ms steps and has a narrower range than DateTime,
    /// so a value such as DateTime.MinValue can't be saved into these columns.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? VchType { get; set; }

    /// <summary>
    /// Mode Of Payment
    /// </summary>
    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mop { get; set; }

    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal? TaxModeId { get; set; }

    /// <summary>
    /// money columns map to decimal, while Taxable, NetAmount and the other unmarked numbers map to
    /// float as double, so adding TaxAmt to Taxable in C# needs a cast on one side.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? TaxAmt { get; set; }

    [Column(TypeName = "money")]
    public decimal? GrossAmt { get; set; }

    [Column(TypeName = "money")]
    public decimal? BillAmt { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    [Column("SalesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    public double? Taxable { get; set; }

    public double? NonTaxable { get; set; }

    public double? RoundOff { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? UserNarration { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SortNumber { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("CurrencyID", TypeName = "numeric(18, 0)")]
    public decimal? CurrencyId { get; set; }

    /// <summary>
    /// UserID maps to int rather than numeric(18, 0) like the other id columns, and it is the
    /// foreign key behind the User navigation.
    /// </summary>
    [Column("UserID")]
    public int? UserId { get; set; }

    public double? NetAmount { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? RefNo { get; set; }

    [Column("blnWaitforAuthorisation", TypeName = "numeric(18, 0)")]
    public decimal? BlnWaitforAuthorisation { get; set; }

    [Column("UserIDAuth", TypeName = "numeric(18, 0)")]
    public decimal? UserIdauth { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? BillTime { get; set; }

    [Column("GSTTotal")]
    public double? Gsttotal { get; set; }

    [Column("blnHold", TypeName = "numeric(18, 0)")]
    public decimal? BlnHold { get; set; }

    [Column("PriceListID", TypeName = "numeric(18, 0)")]
    public decimal? PriceListId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    public double? QtyTotal { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnStockInsert { get; set; }

    public double? GrossAmtraw { get; set; }

    public double? Taxableraw { get; set; }

    public double? NonTaxableraw { get; set; }

    [Column("GSTTotalraw")]
    public double? Gsttotalraw { get; set; }

    public double? NetAmountraw { get; set; }

    public double? GrossAmtScrap { get; set; }

    public double? TaxableScrap { get; set; }

    public double? NonTaxableScrap { get; set; }

    [Column("GSTTotalScrap")]
    public double? GsttotalScrap { get; set; }

    public double? NetAmountScrap { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    public double? AgentCommAmount { get; set; }

    public double? FloodCessTot { get; set; }

    public double? ExtraCharges { get; set; }

    public double? CessAmountTot { get; set; }

    public double? QtyCompCessAmount { get; set; }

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

    /// <summary>
    /// With no StringLength, these varchar columns get no length limit from the model and map to
    /// varchar(max) on SQL Server.
    /// </summary>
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

    public int? ItemId { get; set; }

    [Column("producttype")]
    [StringLength(255)]
    [Unicode(false)]
    public string? Producttype { get; set; }

    /// <summary>
    /// decimal(10, 2) keeps two fractional digits and at most eight before the point, so the
    /// largest storable value is 99999999.99; TblRepackingItem stores its Mrp and srate columns as
    /// double instead.
    /// </summary>
    [Column("MRP", TypeName = "decimal(10, 2)")]
    public decimal? Mrp { get; set; }

    [Column("srate1", TypeName = "decimal(10, 2)")]
    public decimal? Srate1 { get; set; }

    [Column("srate2", TypeName = "decimal(10, 2)")]
    public decimal? Srate2 { get; set; }

    [Column("srate3", TypeName = "decimal(10, 2)")]
    public decimal? Srate3 { get; set; }

    [Column("srate4", TypeName = "decimal(10, 2)")]
    public decimal? Srate4 { get; set; }

    [Column("srate5", TypeName = "decimal(10, 2)")]
    public decimal? Srate5 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BatchCode { get; set; }

    /// <summary>
    /// ForeignKey names the scalar property Ccid that holds the key, and InverseProperty names the
    /// collection on TblCostCentre that lists these rows; EF Core throws while building the model
    /// if either string does not match a property name. The navigations are virtual so lazy-loading
    /// proxies can override them when enabled; otherwise they stay null unless loaded, for example
    /// with Include.
    /// </summary>
    [ForeignKey("Ccid")]
    [InverseProperty("TblRepackings")]
    public virtual TblCostCentre? Cc { get; set; }

    [ForeignKey("CurrencyId")]
    [InverseProperty("TblRepackings")]
    public virtual TblCurrency? Currency { get; set; }

    [ForeignKey("TaxModeId")]
    [InverseProperty("TblRepackings")]
    public virtual TblTaxMode? TaxMode { get; set; }

    [ForeignKey("UserId")]
    [InverseProperty("TblRepackings")]
    public virtual TblUserMaster? User { get; set; }

    [ForeignKey("VchTypeId")]
    [InverseProperty("TblRepackings")]
    public virtual TblVchType? VchTypeNavigation { get; set; }
}
