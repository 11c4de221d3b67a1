/*
 * Maps each row of the tblAccVoucher table onto one object for Entity Framework Core. Attributes
 * set the column names, SQL types and lengths where they differ from the defaults. The scalar id
 * properties serve as foreign keys for the virtual navigation properties at the end of the class.
 * Each navigation is paired, through InverseProperty, with a TblAccVouchers collection on the
 * related entity. Because the class is partial, other declarations of it can add members without
 * editing this mapping.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblAccVoucher")]
[Microsoft.EntityFrameworkCore.Index("InvId", Name = "AK_UniqueAccVoucherInvId", IsUnique = true)]
public partial class TblAccVoucher
{
    /// <summary>
    /// InvId is both the primary key and the only column of the unique index declared on the class.
    /// With a scale of 0, the column holds whole numbers only.
    /// </summary>
    [Key]
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    /// <summary>
    /// StringLength plus Unicode(false) maps this to varchar(100), so text is stored in the
    /// database code page rather than as Unicode.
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

    [StringLength(50)]
    [Unicode(false)]
    public string? DebitCredit { get; set; }

    /// <summary>
    /// The attribute keeps this property bound to the ACCLedgerID column. It is separate from
    /// LedgerId, which is the column that actually drives the Ledger navigation.
    /// </summary>
    [Column("ACCLedgerID", TypeName = "numeric(18, 0)")]
    public decimal? AccledgerId { get; set; }

    [Column("TaxModeID")]
    [StringLength(100)]
    [Unicode(false)]
    public string? TaxModeId { get; set; }

    /// <summary>
    /// This is the foreign key for Ledger. A null value leaves the voucher with no related ledger,
    /// and it maps to the same SQL type family as the numeric(18, 0) ids.
    /// </summary>
    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Party { get; set; }

    /// <summary>
    /// The money columns are read into decimal, so amounts keep exact base-10 digits, unlike the
    /// double fields further down.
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

    /// <summary>
    /// An undecorated double maps to float by convention, so totals can pick up binary rounding;
    /// for example, 0.1 + 0.2 does not equal exactly 0.3.
    /// </summary>
    public double? Taxable { get; set; }

    public double? NonTaxable { get; set; }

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

    [StringLength(500)]
    [Unicode(false)]
    public string? PartyAddress { get; set; }

    [Column("UserID")]
    public int? UserId { get; set; }

    public double? CashDiscount { get; set; }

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

    [Column("REconciled", TypeName = "numeric(18, 0)")]
    public decimal? Reconciled { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Status { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ChequeNo { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BankName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SalesTaxtype { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? TransType { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    [Column("CounterID", TypeName = "numeric(18, 0)")]
    public decimal? CounterId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? AdavancedMode { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ChequeDate { get; set; }

    /// <summary>
    /// With no attributes, this string maps to nvarchar(max) under a column of the same name.
    /// Nothing here keeps it in step with InvDate.
    /// </summary>
    public string? VsInvDate { get; set; }

    public string? VsChequeDate { get; set; }

    /// <summary>
    /// ForeignKey names the Ccid scalar property, not a column. InverseProperty must match an
    /// existing TblAccVouchers collection on TblCostCentre, or building the model fails.
    /// </summary>
    [ForeignKey("Ccid")]
    [InverseProperty("TblAccVouchers")]
    public virtual TblCostCentre? Cc { get; set; }

    /// <summary>
    /// Because CurrencyId is nullable, this relationship is optional. Unless lazy loading is
    /// enabled or the query includes it, the navigation stays null after a query.
    /// </summary>
    [ForeignKey("CurrencyId")]
    [InverseProperty("TblAccVouchers")]
    public virtual TblCurrency? Currency { get; set; }

    [ForeignKey("LedgerId")]
    [InverseProperty("TblAccVouchers")]
    public virtual TblLedger? Ledger { get; set; }

    [ForeignKey("SalesManId")]
    [InverseProperty("TblAccVouchers")]
    public virtual TblEmployee? SalesMan { get; set; }

    [ForeignKey("StateId")]
    [InverseProperty("TblAccVouchers")]
    public virtual TblState? State { get; set; }

    /// <summary>
    /// UserId is an int, unlike the other numeric ids, so the key on TblUserMaster must be an int
    /// for this pairing to build.
    /// </summary>
    [ForeignKey("UserId")]
    [InverseProperty("TblAccVouchers")]
    public virtual TblUserMaster? User { get; set; }

    [ForeignKey("VchTypeId")]
    [InverseProperty("TblAccVouchers")]
    public virtual TblVchType? VchTypeNavigation { get; set; }
}
