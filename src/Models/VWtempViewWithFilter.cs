/*
 * Maps a SQL view of voucher headers that EF Core reads without a key. Each row is one invoice
 * with its voucher type, party, payment mode, amounts, GST totals and flags. Column attributes tie
 * C# names to column names and SQL types, so renaming a property leaves the query unchanged while
 * changing an attribute does not.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless means EF Core tracks no identity for rows, so results can be queried but not inserted,
/// updated or deleted through the context.
/// </summary>
[Keyless]
public class VWtempViewWithFilter
{
    /// <summary>
    /// Voucher Type ID
    /// </summary>
    [Column("VchtypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchtypeId { get; set; }

    /// <summary>
    /// Voucher Type
    /// </summary>
    [Column("vchtype")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Vchtype { get; set; }

    /// <summary>
    /// Invoice ID
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    /// <summary>
    /// Invoice Number
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string InvNo { get; set; } = null!;

    /// <summary>
    /// Auto Number
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? AutoNum { get; set; }

    /// <summary>
    /// Prefix
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string Prefix { get; set; } = null!;

    /// <summary>
    /// Invoice Date
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    /// <summary>
    /// Mode Of Payment
    /// </summary>
    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string Mop { get; set; } = null!;

    /// <summary>
    /// decimal(18, 0) is the same SQL type as numeric(18, 0): 18 digits, none after the point.
    /// </summary>
    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    /// <summary>
    /// Party Name
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string Party { get; set; } = null!;

    /// <summary>
    /// Amount columns without a Column attribute map by property name, and EF Core's default
    /// mapping for double is a SQL float.
    /// </summary>
    public double? Discount { get; set; }

    public double? TaxAmt { get; set; }

    public double? GrossAmt { get; set; }

    public double? BillAmt { get; set; }

    /// <summary>
    /// This flag is numeric here rather than the bool used in the day-book models, so filters
    /// compare it with numbers, and a NULL reads as null.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    public double? OtherExpense { get; set; }

    public double? Taxable { get; set; }

    public double? NonTaxable { get; set; }

    public double? ItemDiscountTotal { get; set; }

    public double? RoundOff { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SortNumber { get; set; }

    public double? DiscPer { get; set; }

    public double? CashDiscount { get; set; }

    public double? NetAmount { get; set; }

    /// <summary>
    /// Paid amounts are numeric(18, 0), so unlike the double amount columns they carry no digits
    /// after the point.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? CashPaid { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? CardPaid { get; set; }

    /// <summary>
    /// Total CGST
    /// </summary>
    [Column("CGSTTotal")]
    public double? Cgsttotal { get; set; }

    /// <summary>
    /// GST Type
    /// </summary>
    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string Gsttype { get; set; } = null!;

    /// <summary>
    /// Total SGST
    /// </summary>
    [Column("SGSTTotal")]
    public double? Sgsttotal { get; set; }

    /// <summary>
    /// Total IGST
    /// </summary>
    [Column("IGSTTotal")]
    public double? Igsttotal { get; set; }

    /// <summary>
    /// Party GSTIN
    /// </summary>
    [Column("PartyGSTIN")]
    [StringLength(50)]
    [Unicode(false)]
    public string PartyGstin { get; set; } = null!;

    /// <summary>
    /// Bill Type
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string BillType { get; set; } = null!;

    public double? ExtraCharges { get; set; }

    public double? CessAmountTot { get; set; }

    public double? QtyCompCessAmount { get; set; }

    public double? FloodCessTot { get; set; }

    /// <summary>
    /// Maps the blnHold column. Like Cancelled it is a numeric value, not a bool.
    /// </summary>
    [Column("blnHold", TypeName = "numeric(18, 0)")]
    public decimal? BlnHold { get; set; }

    /// <summary>
    /// This is read as double, while the day-book models declare QtyTotal and AgentCommAmount as
    /// decimal, so copying needs an explicit conversion.
    /// </summary>
    public double? QtyTotal { get; set; }

    public double? AgentCommAmount { get; set; }

    /// <summary>
    /// Tax Mode Name
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string TaxType { get; set; } = null!;

    /// <summary>
    /// Unicode(false) maps to varchar and StringLength(20) caps it at 20 characters. null! only
    /// quiets the nullable warning until EF Core fills the value.
    /// </summary>
    [StringLength(20)]
    [Unicode(false)]
    public string MobileNo { get; set; } = null!;

    /// <summary>
    /// The numeric ParentID column is exposed as ParentId, and a NULL reads as null.
    /// </summary>
    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }
}
