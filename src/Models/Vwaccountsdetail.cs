/*
 * Maps a keyless Entity Framework Core row that is only read through queries, never saved. It
 * carries both the CGSTTotal, SGSTTotal and IGSTTotal columns and the unsuffixed CGST, SGST and
 * IGST columns together with their rate columns. InvId is the sole non-nullable property, so every
 * other column may come back NULL and readers must handle missing values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class Vwaccountsdetail
{
    [Column("TaxClassID", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId { get; set; }

    [Column("HSNCODE")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Hsncode { get; set; }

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

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? DebitCredit { get; set; }

    [Column("ACCLedgerID", TypeName = "numeric(18, 0)")]
    public decimal? AccledgerId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? AccLedgerName { get; set; }

    /// <summary>
    /// TaxModeID is nullable varchar here but numeric in Vwaccount; compare the two only after
    /// converting one side.
    /// </summary>
    [Column("TaxModeID")]
    [StringLength(100)]
    [Unicode(false)]
    public string? TaxModeId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? LedgerName { get; set; }

    /// <summary>
    /// decimal(18, 0) and numeric(18, 0) are the same type in SQL Server, so LedgerId and
    /// AccledgerId compare directly as whole numbers.
    /// </summary>
    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Party { get; set; }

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

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? PartyAddress { get; set; }

    /// <summary>
    /// Nullable here, unlike Vwaccount.UserId; when the value is null, C# equality with any int is
    /// false.
    /// </summary>
    [Column("UserID")]
    public int? UserId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnHold { get; set; }

    /// <summary>
    /// CashDiscount is double while the money columns are decimal, so arithmetic mixing them needs
    /// an explicit cast such as (decimal)CashDiscount.
    /// </summary>
    public double? CashDiscount { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? BillTime { get; set; }

    [Column("StateID", TypeName = "numeric(18, 0)")]
    public decimal? StateId { get; set; }

    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Gsttype { get; set; }

    /// <summary>
    /// Both these totals and the unsuffixed CGST, SGST and IGST columns below are double, so a sum
    /// checked against them should allow small rounding differences.
    /// </summary>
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

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    [StringLength(20)]
    [Unicode(false)]
    public string? MobileNo { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Email { get; set; }

    public double? QtyTotal { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Status { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ChequeNo { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BankName { get; set; }

    [Column("LName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Lname { get; set; }

    [Column("LAliasName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? LaliasName { get; set; }

    public double? Qty { get; set; }

    public double? TaxPer { get; set; }

    public double? TaxAmount { get; set; }

    [Column("CGST")]
    public double? Cgst { get; set; }

    [Column("SGST")]
    public double? Sgst { get; set; }

    [Column("IGST")]
    public double? Igst { get; set; }

    public double? NetAmount { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? State { get; set; }

    /// <summary>
    /// HSNID is numeric while HSNCODE is varchar text, so the two cannot be compared without a
    /// conversion.
    /// </summary>
    [Column("HSNID", TypeName = "numeric(18, 0)")]
    public decimal? Hsnid { get; set; }

    /// <summary>
    /// The split tax rates are double?, and lifted addition propagates null, so CgsttaxPer +
    /// SgsttaxPer is null whenever either side is null.
    /// </summary>
    [Column("CGSTTaxPer")]
    public double? CgsttaxPer { get; set; }

    [Column("SGSTTaxPer")]
    public double? SgsttaxPer { get; set; }

    [Column("IGSTTaxPer")]
    public double? IgsttaxPer { get; set; }

    /// <summary>
    /// Spelled Systemname here and in Vwaccount but SystemName in VwAccountsFilter, so code using
    /// these types together must use each spelling.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? Systemname { get; set; }
}
