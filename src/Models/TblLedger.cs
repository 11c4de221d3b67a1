/*
 * Maps the tblLedger table to a tracked entity keyed on Lid, with bounded string columns that are
 * mostly non-Unicode. It links to one TblHsncode through Hsnid, and to collections of vouchers,
 * agents, orders, purchases, sales and stock journals that point back at it. Each pairing is named
 * with InverseProperty, so EF Core matches both ends of the relationship instead of inferring
 * them. The model also declares unique indexes on Lid and LaliasName, which become part of any
 * schema EF Core generates from it.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Table("tblLedger")]
[Index("Lid", Name = "AK_UniqueLedgerId", IsUnique = true)]
[Index("LaliasName", Name = "IX_tblLedger", IsUnique = true)]
public partial class TblLedger
{
    /// <summary>
    /// Lid is the primary key, stored as decimal(18, 0), so ids are whole numbers of up to 18
    /// digits. Key lookups such as Find take a decimal value.
    /// </summary>
    [Key]
    [Column("LID", TypeName = "decimal(18, 0)")]
    public decimal Lid { get; set; }

    /// <summary>
    /// Unicode(false) with StringLength(50) makes this a varchar(50) column, so characters outside
    /// the database code page are not stored as typed. Every string column in this entity follows
    /// that pattern except LedgerNameUnicode and LedgerAliasNameUnicode.
    /// </summary>
    [Column("LName")]
    [StringLength(50)]
    [Unicode(false)]
    public string Lname { get; set; }

    [Column("LAliasName")]
    [StringLength(50)]
    [Unicode(false)]
    public string LaliasName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string GroupName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Type { get; set; }

    /// <summary>
    /// Balance, target and percentage fields such as this one are double, not decimal, so they map
    /// to float columns and carry binary floating-point rounding.
    /// </summary>
    public double? OpBalance { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string AppearIn { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string Address { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string CreditDays { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Phone { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Fax { get; set; }

    [Column("AccountGroupID", TypeName = "decimal(18, 0)")]
    public decimal? AccountGroupId { get; set; }

    [Column("RouteID", TypeName = "decimal(9, 0)")]
    public decimal? RouteId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Area { get; set; }

    [StringLength(2000)]
    [Unicode(false)]
    public string Notes { get; set; }

    public double? TargetAmt { get; set; }

    [Column("SMSSchID", TypeName = "numeric(18, 0)")]
    public decimal? SmsschId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Email { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string MobileNo { get; set; }

    public double? DiscPer { get; set; }

    public double? InterestPer { get; set; }

    [Column("DummyLName")]
    [StringLength(500)]
    [Unicode(false)]
    public string DummyLname { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnBank { get; set; }

    [Column("CurrencyID", TypeName = "numeric(18, 0)")]
    public decimal? CurrencyId { get; set; }

    [Column("AreaID", TypeName = "numeric(18, 0)")]
    public decimal? AreaId { get; set; }

    [Column("PLID", TypeName = "numeric(18, 0)")]
    public decimal? Plid { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ActiveStatus { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string EmailAddress { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EntryDate { get; set; }

    [Column("blnBillWise", TypeName = "numeric(18, 0)")]
    public decimal? BlnBillWise { get; set; }

    [Column("CustomerCardID", TypeName = "numeric(18, 0)")]
    public decimal? CustomerCardId { get; set; }

    [Column("TDSPer")]
    public double? Tdsper { get; set; }

    [Column("DOB", TypeName = "datetime")]
    public DateTime? Dob { get; set; }

    [Column("StateID", TypeName = "numeric(18, 0)")]
    public decimal? StateId { get; set; }

    [Column("CCIDS")]
    [StringLength(100)]
    [Unicode(false)]
    public string Ccids { get; set; }

    /// <summary>
    /// CurrentBalance is a double here, while TblLedgerCustBalance keeps a decimal(18, 2)
    /// CurrentBalance against a LID column.
    /// </summary>
    public double? CurrentBalance { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string LedgerName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string LedgerCode { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnWallet { get; set; }

    [Column("blnCoupon", TypeName = "numeric(18, 0)")]
    public decimal? BlnCoupon { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? TransComn { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnSmsWelcome { get; set; }

    [Column("DLNO")]
    [StringLength(50)]
    [Unicode(false)]
    public string Dlno { get; set; }

    [Column("TDS")]
    public double? Tds { get; set; }

    /// <summary>
    /// Without Unicode(false), this and LedgerAliasNameUnicode are nvarchar(50) columns and keep
    /// any Unicode text.
    /// </summary>
    [StringLength(50)]
    public string LedgerNameUnicode { get; set; }

    [StringLength(50)]
    public string LedgerAliasNameUnicode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string ContactPerson { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string TaxParameter { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string TaxParameterType { get; set; }

    [Column("HSNCODE")]
    [StringLength(50)]
    [Unicode(false)]
    public string Hsncode { get; set; }

    [Column("CGSTTaxPer")]
    public double? CgsttaxPer { get; set; }

    [Column("SGSTTaxPer")]
    public double? SgsttaxPer { get; set; }

    [Column("IGSTTaxPer")]
    public double? IgsttaxPer { get; set; }

    [Column("HSNID", TypeName = "numeric(18, 0)")]
    public decimal? Hsnid { get; set; }

    /// <summary>
    /// BankAccountNo and WhatsAppNo are numeric(18, 0), so they hold whole numbers of at most 18
    /// digits and drop leading zeros; 0012345 is stored as 12345.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BankAccountNo { get; set; }

    [Column("BankIFSCCode")]
    [StringLength(50)]
    [Unicode(false)]
    public string BankIfsccode { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string BankNote { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? WhatsAppNo { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string PinCode { get; set; }

    [Column("KeralaBizLID", TypeName = "numeric(18, 0)")]
    public decimal? KeralaBizLid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string MessagingType { get; set; }

    /// <summary>
    /// Hsn is resolved from the Hsnid column; when Hsnid is null there is no related TblHsncode row
    /// and Hsn stays null. TblLedgers names the matching collection on TblHsncode, and virtual lets
    /// lazy-loading proxies override the property when that feature is enabled.
    /// </summary>
    [ForeignKey("Hsnid")]
    [InverseProperty("TblLedgers")]
    public virtual TblHsncode Hsn { get; set; }

    /// <summary>
    /// Each collection starts as an empty List, so code working on a new ledger can add related
    /// rows without a null check. On a queried ledger, a collection holds only what Include or
    /// explicit loading has brought in.
    /// </summary>
    [InverseProperty("Ledger")]
    public virtual ICollection<TblAccVoucher> TblAccVouchers { get; set; } = new List<TblAccVoucher>();

    [InverseProperty("LidNavigation")]
    public virtual ICollection<TblAgent> TblAgents { get; set; } = new List<TblAgent>();

    [InverseProperty("Ledger")]
    public virtual ICollection<TblOrder> TblOrders { get; set; } = new List<TblOrder>();

    [InverseProperty("Ledger")]
    public virtual ICollection<TblPurchase> TblPurchases { get; set; } = new List<TblPurchase>();

    [InverseProperty("Ledger")]
    public virtual ICollection<TblSale> TblSales { get; set; } = new List<TblSale>();

    [InverseProperty("Ledger")]
    public virtual ICollection<TblStockJournal> TblStockJournals { get; set; } = new List<TblStockJournal>();
}
