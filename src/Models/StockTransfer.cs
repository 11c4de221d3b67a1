/*
 * Represents one stock transfer header row with voucher and CCID ids, two CC names, tax and amount
 * totals, and a user name. Being keyless, it is only read by EF Core, never tracked.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class StockTransfer
{
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    /// <summary>
    /// AnyWhere is the only string here that is not nullable. EF Core therefore treats its column
    /// as required, and null! only quiets the compiler until EF fills the value.
    /// </summary>
    [StringLength(600)]
    [Unicode(false)]
    public string AnyWhere { get; set; } = null!;

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? AutoNum { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Prefix { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? RefNo { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    /// <summary>
    /// Here the time is the 7-character text InvTime, while BillTime is a full datetime value.
    /// </summary>
    [StringLength(7)]
    [Unicode(false)]
    public string? InvTime { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? BillTime { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? SalesMan { get; set; }

    [Column("VAT")]
    public double? Vat { get; set; }

    public double? GrossAmt { get; set; }

    public double? TaxAmt { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Systemname { get; set; } = null;

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    public double? Taxable { get; set; }

    public double? NonTaxable { get; set; }

    /// <summary>
    /// InvId, RoundOff, EmpId, TaxModeId, UserId and Expr2 are non-nullable, so a NULL in any of
    /// those columns makes materialization fail.
    /// </summary>
    public double RoundOff { get; set; }

    public double? NetAmount { get; set; }

    public double? BillAmt { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mop { get; set; } = null;

    [Column("EmpID", TypeName = "numeric(18, 0)")]
    public decimal EmpId { get; set; }

    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal TaxModeId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? TaxMode { get; set; }

    [Column("UserID")]
    public int UserId { get; set; }

    [Column("SalesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    [Column("blnHold", TypeName = "numeric(18, 0)")]
    public decimal? BlnHold { get; set; }

    /// <summary>
    /// Expr2 has no Column name attribute, so the property name is the column name, and renaming it
    /// changes which column is read.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal Expr2 { get; set; }

    [StringLength(1)]
    [Unicode(false)]
    public string? OrderStatus { get; set; } = null;

    /// <summary>
    /// The null initializers here and on the strings nearby only restate the default for nullable
    /// strings.
    /// </summary>
    [Column("CCName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Ccname { get; set; } = null;

    [Column("DestCCName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? DestCcname { get; set; } = null;

    [StringLength(50)]
    [Unicode(false)]
    public string? UserName { get; set; } = null;
}
