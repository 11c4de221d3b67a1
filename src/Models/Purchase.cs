/*
 * Describes the shape of a purchase record that Entity Framework Core reads from the database. It
 * holds identifiers, dates, party and agent details, tax, discount and amount totals, and status
 * values. Each attribute binds a property to its column name, SQL type or length, and a property
 * with no Column name uses its own name as the column. Because the type is keyless, EF Core
 * returns instances as untracked query results and cannot insert, update or delete them, so it
 * serves for reading only.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

/// <summary>
/// Without a key, EF Core does no identity resolution, so two identical rows come back as two
/// separate objects. The type also cannot be loaded with Find or act as the principal of a
/// relationship.
/// </summary>
[Keyless]
public class Purchase
{
    /// <summary>
    /// numeric(18, 0) holds whole numbers of up to 18 digits. The property is non-nullable, so the
    /// query must supply a value for every row or materialization fails.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    /// <summary>
    /// Unicode(false) makes this a varchar column of at most 1770 characters rather than nvarchar,
    /// so text is held in the column's code page. Every string marked the same way follows that
    /// rule.
    /// </summary>
    [StringLength(1770)]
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

    /// <summary>
    /// InvTime is a string of at most 7 characters, whereas BillTime below is a datetime, so the
    /// two cannot be compared without conversion.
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

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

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

    /// <summary>
    /// Amounts typed double are binary floating-point, so totals are approximate: adding 0.1 and
    /// 0.2 gives 0.30000000000000004, and sums may need rounding for display or comparison.
    /// </summary>
    public double? TaxAmt { get; set; }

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

    public double? GrossAmt { get; set; }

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

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    /// <summary>
    /// EmpId, StateId, AgentId and TaxModeId are non-nullable, so a NULL in any of them makes EF
    /// Core throw while reading the row.
    /// </summary>
    [Column("EmpID", TypeName = "numeric(18, 0)")]
    public decimal EmpId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal StateId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal AgentId { get; set; }

    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal TaxModeId { get; set; }

    /// <summary>
    /// decimal(18, 0) has the same range and scale as the numeric(18, 0) used on the other ID
    /// columns.
    /// </summary>
    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? TaxMode { get; set; }

    /// <summary>
    /// UserId is a 32-bit int rather than numeric and is also non-nullable, so a NULL value throws
    /// on read.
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

    [Column("AreaID", TypeName = "numeric(18, 0)")]
    public decimal? AreaId { get; set; }

    public double? CessAmountTot { get; set; }

    public double? QtyCompCessAmount { get; set; }

    public double? FloodCessTot { get; set; }

    public double? ExtraCharges { get; set; }

    public double? GiftVoucherAmount { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? GiftVoucherNo { get; set; }

    /// <summary>
    /// With no StringLength the model sets no maximum, so this column and the two after it are
    /// unbounded non-Unicode text.
    /// </summary>
    [Unicode(false)]
    public string? DeliveryDetails { get; set; }

    [Unicode(false)]
    public string? DespatchDetails { get; set; }

    [Unicode(false)]
    public string? TermsOfDelivery { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? OrderDetails { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? DeliveryNoteDetails { get; set; }

    public double? AgentCommAmount { get; set; }

    public double? QtyTotal { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? VchType { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? UserNarration { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SortNumber { get; set; }

    [Column("pricelistID", TypeName = "numeric(18, 0)")]
    public decimal? PricelistId { get; set; }

    [StringLength(1)]
    [Unicode(false)]
    public string? OrderStatus { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? UserName { get; set; }

    [Column("CCName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Ccname { get; set; }
}
