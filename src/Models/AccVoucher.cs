/*
 * Describes one row of voucher and invoice data as an EF Core keyless entity, so rows can be read
 * by queries but are not tracked, and cannot be inserted, updated or deleted through a context.
 * Attributes map each property to its column name and SQL Server type: numeric(18, 0) identifiers
 * and money amounts become decimal, and several totals are double. Unicode(false) fields map to
 * varchar columns, and StringLength gives each text column its maximum length. There is no Table
 * attribute, so the source name comes from EF Core conventions or context configuration.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class AccVoucher
{
    /// <summary>
    /// A non-nullable decimal, so a NULL in this column makes reading the row fail; Expr1, EmpId,
    /// StateId, TaxModeId and Lid behave the same way.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal Expr1 { get; set; }

    /// <summary>
    /// null! suppresses the nullable warning, and the query supplies the value, up to 1570 varchar
    /// characters.
    /// </summary>
    [StringLength(1570)]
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
    /// The time is stored as text of at most seven characters, separately from the datetime
    /// BillTime.
    /// </summary>
    [StringLength(7)]
    [Unicode(false)]
    public string? InvTime { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? BillTime { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? StateCode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BillType { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? SalesMan { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Party { get; set; }

    /// <summary>
    /// The database column is the lower-case partyCode, and the Column attribute lets the property
    /// keep its PascalCase name.
    /// </summary>
    [Column("partyCode")]
    [StringLength(150)]
    [Unicode(false)]
    public string? PartyCode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? DebitCredit { get; set; }

    [Column("AccLedgerID", TypeName = "numeric(18, 0)")]
    public decimal? AccLedgerId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? UserName { get; set; } = null;

    [StringLength(500)]
    [Unicode(false)]
    public string? PartyAddress { get; set; }

    [Column("VAT", TypeName = "money")]
    public decimal? Vat { get; set; }

    [StringLength(20)]
    [Unicode(false)]
    public string? MobileNo { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Email { get; set; }

    [Column("PartyGSTIN")]
    [StringLength(50)]
    [Unicode(false)]
    public string? PartyGstin { get; set; }

    [Column("TAXNO")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Taxno { get; set; }

    [Column(TypeName = "money")]
    public decimal? GrossAmt { get; set; }

    [Column(TypeName = "money")]
    public decimal? TaxAmt { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? State { get; set; }

    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Gsttype { get; set; }

    /// <summary>
    /// From here on the amounts are double, while GrossAmt, TaxAmt, Vat and BillAmt are decimal. C#
    /// has no implicit conversion between double and decimal, so arithmetic that mixes them needs
    /// explicit casts.
    /// </summary>
    public double? CashDiscount { get; set; }

    [Column("CGSTTotal")]
    public double? Cgsttotal { get; set; }

    [Column("SGSTTotal")]
    public double? Sgsttotal { get; set; }

    [Column("IGSTTotal")]
    public double? Igsttotal { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    public double? Taxable { get; set; }

    public double? Discount { get; set; }

    public double? NonTaxable { get; set; }

    public double? NetAmount { get; set; }

    [Column(TypeName = "money")]
    public decimal? BillAmt { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    [Column("EmpID", TypeName = "numeric(18, 0)")]
    public decimal EmpId { get; set; }

    [Column("CCName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Ccname { get; set; } = null;

    [Column(TypeName = "numeric(18, 0)")]
    public decimal StateId { get; set; }

    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal TaxModeId { get; set; }

    /// <summary>
    /// This column is declared as decimal(18, 0) rather than numeric(18, 0), and SQL Server treats
    /// the two types the same.
    /// </summary>
    [Column("LID", TypeName = "decimal(18, 0)")]
    public decimal Lid { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? TaxMode { get; set; }

    /// <summary>
    /// This is the only int identifier; the other ID properties are C# decimals with scale 0.
    /// </summary>
    [Column("UserID")]
    public int UserId { get; set; }

    [Column("SalesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    [Column("CounterID", TypeName = "numeric(18, 0)")]
    public decimal? CounterId { get; set; }

    [Column("blnHold", TypeName = "numeric(18, 0)")]
    public decimal? BlnHold { get; set; }
}
