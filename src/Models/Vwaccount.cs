/*
 * Maps a wide keyless Entity Framework Core row that is only read through queries and never
 * tracked or saved. Seven properties are non-nullable value types: Expr1, EmpId, StateId,
 * TaxModeId, Lid, UserId and InvId. Each returned row must therefore supply those seven columns,
 * while every other property accepts NULL.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class Vwaccount
{
    /// <summary>
    /// Expr1 is a non-nullable decimal, so a NULL in this column makes materializing the row fail.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal Expr1 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? StateCode { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? SalesMan { get; set; }

    [Column("TAXNO")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Taxno { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? State { get; set; }

    [Column("EmpID", TypeName = "numeric(18, 0)")]
    public decimal EmpId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal StateId { get; set; }

    /// <summary>
    /// Numeric here, whereas VwAccountsFilter and Vwaccountsdetail map TaxModeID as varchar text,
    /// so joining these types on it needs a conversion.
    /// </summary>
    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal TaxModeId { get; set; }

    [Column("LID", TypeName = "decimal(18, 0)")]
    public decimal Lid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? TaxMode { get; set; }

    /// <summary>
    /// Plain int, while the other row types declare UserID as int?, so comparisons with them lift
    /// this value to a nullable int.
    /// </summary>
    [Column("UserID")]
    public int UserId { get; set; }

    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Prefix { get; set; }

    /// <summary>
    /// SQL datetime keeps roughly 3.33 ms precision, so a DateTime compared against it may not
    /// match to the tick.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? VchType { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? DebitCredit { get; set; }

    [Column("ACCLedgerID", TypeName = "numeric(18, 0)")]
    public decimal? AccledgerId { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    /// <summary>
    /// money maps to decimal with four decimal places, so an amount such as 10.12345 is held as
    /// 10.1235.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? GrossAmt { get; set; }

    [Column("VAT", TypeName = "money")]
    public decimal? Vat { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnHold { get; set; }

    [Column(TypeName = "money")]
    public decimal? TaxAmt { get; set; }

    [Column(TypeName = "money")]
    public decimal? BillAmt { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    [Column("SalesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    /// <summary>
    /// Taxable and NonTaxable are double while GrossAmt and BillAmt are decimal, and C# will not
    /// add the two without an explicit cast.
    /// </summary>
    public double? Taxable { get; set; }

    public double? NonTaxable { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? PartyAddress { get; set; }

    public double? NetAmount { get; set; }

    [Column("INVTIME", TypeName = "datetime")]
    public DateTime? Invtime { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Expr2 { get; set; }

    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Gsttype { get; set; }

    /// <summary>
    /// The GST totals are floating point, so a sum such as 0.1 + 0.2 gives 0.30000000000000004
    /// rather than 0.3; round before comparing with money columns.
    /// </summary>
    [Column("CGSTTotal")]
    public double? Cgsttotal { get; set; }

    [Column("SGSTTotal")]
    public double? Sgsttotal { get; set; }

    [Column("IGSTTotal")]
    public double? Igsttotal { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BillType { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    /// <summary>
    /// Limited to 20 characters here, against 100 for MobileNo in VwAccountGroupWiseLedger.
    /// </summary>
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

    /// <summary>
    /// Column keeps the exact SQL name REconciled, so renaming the property leaves the mapping
    /// intact.
    /// </summary>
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

    [Column("PartyGSTIN")]
    [StringLength(50)]
    [Unicode(false)]
    public string? PartyGstin { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Expr3 { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Party { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? UserName { get; set; }

    [Column("CCName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Ccname { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Systemname { get; set; }
}
