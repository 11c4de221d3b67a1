/*
 * Maps each row of a keyless table or view for read-only Entity Framework Core queries, with
 * attributes supplying column names, SQL types and varchar lengths. Most amount columns here carry
 * no TypeName, so they map by convention from double to float, while identifiers stay numeric(18,
 * 0) decimals. Instances are not change-tracked, and every non-nullable property, including the
 * trailing Ccname string, needs a non-NULL value in each row read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class Order1
{
    /// <summary>
    /// Whole-number identifier: numeric(18, 0) has no fractional digits, and a NULL here fails
    /// materialization because the property is non-nullable.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? RefNo { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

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
    public string? OrderMan { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? AgentName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? AgentCode { get; set; }

    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mop { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Party { get; set; }

    [Column("partyCode")]
    [StringLength(150)]
    [Unicode(false)]
    public string? PartyCode { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? PartyAddress { get; set; }

    [StringLength(20)]
    [Unicode(false)]
    public string? MobileNo { get; set; }

    /// <summary>
    /// Email allows 100 characters, stored as varchar because Unicode is off.
    /// </summary>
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

    /// <summary>
    /// double holds approximate values: adding amounts of 0.1 and 0.2 gives 0.30000000000000004, so
    /// sums and comparisons over these totals need rounding.
    /// </summary>
    public double? GrossAmt { get; set; }

    public double? TaxAmt { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? State { get; set; }

    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Gsttype { get; set; }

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

    public double? DiscPer { get; set; }

    public double? ItemDiscountTotal { get; set; }

    public double? RoundOff { get; set; }

    public double? OtherExpense { get; set; }

    public double? NetAmount { get; set; }

    public double? BillAmt { get; set; }

    /// <summary>
    /// Cancelled stays nullable while the identifiers below it are required, so a NULL Cancelled
    /// reads as null rather than failing.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    [Column("EmpID", TypeName = "numeric(18, 0)")]
    public decimal EmpId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal Expr1 { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal StateId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal AgentId { get; set; }

    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal TaxModeId { get; set; }

    /// <summary>
    /// decimal(18, 0) and numeric(18, 0) are the same type in SQL Server, so Lid and LedgerId
    /// behave like the numeric identifiers.
    /// </summary>
    [Column("LID", TypeName = "decimal(18, 0)")]
    public decimal Lid { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string UserName { get; set; } = null!;

    /// <summary>
    /// Required varchar(50) mapped after UserName; null! only silences the warning, and a NULL
    /// CCName in any row makes reading it throw.
    /// </summary>
    [Column("CCName")]
    [StringLength(50)]
    [Unicode(false)]
    public string Ccname { get; set; } = null!;
}
