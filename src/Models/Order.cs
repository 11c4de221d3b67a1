/*
 * Maps each row of a keyless table or view to an object for Entity Framework Core queries.
 * Attributes fix the column name where it differs from the property, the SQL type (numeric(18, 0)
 * for identifiers, money for several amounts, datetime for dates) and the varchar length. Keyless
 * instances are never change-tracked, so the type is for reading only and duplicate rows yield
 * separate objects. Non-nullable value properties require the matching column to be non-NULL in
 * every row read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class Order
{
    /// <summary>
    /// numeric(18, 0) has scale 0, so InvId holds whole numbers of up to 18 digits, all of which
    /// decimal represents without loss.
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

    /// <summary>
    /// The column is MOP in upper case; StringLength(100) with Unicode(false) maps it to
    /// varchar(100) rather than nvarchar.
    /// </summary>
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
    /// Capped at 20 characters, the same limit as MobileNo.
    /// </summary>
    [StringLength(20)]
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

    [Column("CCName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Ccname { get; set; }

    /// <summary>
    /// money columns map to decimal?, exact to four decimal places, while later totals such as
    /// CashDiscount and NetAmount are doubles, where 0.1 + 0.2 gives 0.30000000000000004.
    /// </summary>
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

    [Column(TypeName = "money")]
    public decimal? Discount { get; set; }

    public double? NonTaxable { get; set; }

    public double? DiscPer { get; set; }

    public double? ItemDiscountTotal { get; set; }

    public double? RoundOff { get; set; }

    public double? OtherExpense { get; set; }

    public double? NetAmount { get; set; }

    [Column(TypeName = "money")]
    public decimal? BillAmt { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    [Column("EmpID", TypeName = "numeric(18, 0)")]
    public decimal EmpId { get; set; }

    /// <summary>
    /// Expr1 is read as a required whole number; a NULL in this column makes the row fail to
    /// materialize.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal Expr1 { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal StateId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal AgentId { get; set; }

    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal TaxModeId { get; set; }

    /// <summary>
    /// decimal(18, 0) is the same SQL Server type as numeric(18, 0), so these also yield
    /// whole-number decimals.
    /// </summary>
    [Column("LID", TypeName = "decimal(18, 0)")]
    public decimal Lid { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    /// <summary>
    /// Required varchar(50); null! only suppresses the compiler warning, since EF Core assigns the
    /// value when reading each row.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string UserName { get; set; } = null!;
}
