/*
 * Describes a keyless row shape that Entity Framework Core reads as untracked results, with
 * invoice identifiers, dates, salesman, amount totals and status values. Instances cannot be
 * inserted, updated or deleted through the context.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
public class Repacking
{
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    /// <summary>
    /// Expr1 is a non-nullable numeric(18, 0) column, so every row must supply a value for it. The
    /// same holds for InvId, EmpId, TaxModeId, UserId and RoundOff.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal Expr1 { get; set; }

    /// <summary>
    /// AnyWhere is limited to 600 characters here, against 1770 in Purchase.
    /// </summary>
    [StringLength(600)]
    [Unicode(false)]
    public string? AnyWhere { get; set; }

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

    [StringLength(7)]
    [Unicode(false)]
    public string? InvTime { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? BillTime { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? SalesMan { get; set; }

    /// <summary>
    /// Vat, GrossAmt, TaxAmt and BillAmt use the money type, which has a fixed four-decimal scale
    /// and is read as decimal, unlike the double amounts in Purchase. Taxable, NonTaxable, RoundOff
    /// and NetAmount here are double, so combining them with the money fields in C# needs an
    /// explicit cast.
    /// </summary>
    [Column("VAT", TypeName = "money")]
    public decimal? Vat { get; set; }

    [Column(TypeName = "money")]
    public decimal? GrossAmt { get; set; }

    [Column(TypeName = "money")]
    public decimal? TaxAmt { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    public double? Taxable { get; set; }

    public double? NonTaxable { get; set; }

    public double RoundOff { get; set; }

    public double? NetAmount { get; set; }

    [Column(TypeName = "money")]
    public decimal? BillAmt { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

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

    [StringLength(1)]
    [Unicode(false)]
    public string? OrderStatus { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? UserName { get; set; }

    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mop { get; set; }

    /// <summary>
    /// Systemname differs in casing from Purchase.SystemName. With no Column attribute, this
    /// property name is the column name EF Core uses.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? Systemname { get; set; }

    [Column("CCName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Ccname { get; set; }
}
