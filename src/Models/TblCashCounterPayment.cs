/*
 * Maps tblCashCounterPayment rows as keyless EF Core entities, so rows are read through queries
 * but never tracked or written through SaveChanges. Each row holds separate amount columns such as
 * CashAmount, CardAmount and Credit, with a TotalAmount column beside them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblCashCounterPayment")]
[Keyless]
public class TblCashCounterPayment
{
    /// <summary>
    /// CashCounterID is a non-nullable decimal but not a key. A NULL in this column cannot be
    /// materialised, and nothing in the model prevents duplicate values.
    /// </summary>
    [Column("CashCounterID", TypeName = "numeric(18, 0)")]
    public decimal CashCounterId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    /// <summary>
    /// InvIDs and InvNos are varchar text columns, 50 and 100 characters wide, while InvID holds a
    /// single numeric value.
    /// </summary>
    [Column("InvIDs")]
    [StringLength(50)]
    [Unicode(false)]
    public string? InvIds { get; set; }

    [Column("MOP")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Mop { get; set; }

    [Column("CreditCardLID", TypeName = "numeric(18, 0)")]
    public decimal? CreditCardLid { get; set; }

    [Column("UPINo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Upino { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BanktransferRefNo { get; set; }

    public double? CashAmount { get; set; }

    public double? CardAmount { get; set; }

    public double? Credit { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EntryTime { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    public double? TotalAmount { get; set; }

    [Column("StaffID", TypeName = "numeric(18, 0)")]
    public decimal? StaffId { get; set; }

    [Column("VchtypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchtypeId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? InvNos { get; set; }

    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal? InvId { get; set; }
}
