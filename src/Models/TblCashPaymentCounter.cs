/*
 * Maps rows of tblCashPaymentCounter as keyless entities that EF Core reads but does not track.
 * Each row holds an invoice with its staff, Ccid, per-mode totals and last-update fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblCashPaymentCounter")]
public partial class TblCashPaymentCounter
{
    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal? InvId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [Column("CreditCardLID", TypeName = "numeric(18, 0)")]
    public decimal? CreditCardLid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? RefNo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EntryTime { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("StaffID", TypeName = "numeric(18, 0)")]
    public decimal? StaffId { get; set; }

    [Column("VchtypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchtypeId { get; set; }

    /// <summary>
    /// InvNos and InvIds are varchar text of 100 and 50 characters, not numeric columns like InvId,
    /// so EF Core applies no numeric typing to them.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string? InvNos { get; set; }

    [Column("InvIDs")]
    [StringLength(50)]
    [Unicode(false)]
    public string? InvIds { get; set; }

    /// <summary>
    /// Totals are double, which maps to SQL Server float, so sums read from these columns are
    /// binary floating point rather than exact decimals.
    /// </summary>
    public double? SalesTotal { get; set; }

    public double? ReturnTotal { get; set; }

    public double? DiscountAmount { get; set; }

    public double? TotalAmount { get; set; }

    public double? CardAmount { get; set; }

    public double? CreditAmount { get; set; }

    public double? CashAmount { get; set; }

    public double? WalletAmount { get; set; }

    public double? OtherPayments { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    /// <summary>
    /// The date and the time of the last update are kept in two separate datetime columns.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }
}
