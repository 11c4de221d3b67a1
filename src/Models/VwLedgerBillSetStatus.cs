/*
 * Maps rows pairing an invoice (id, number, date, credit days, bill amount) with a ledger id,
 * amounts, voucher type and settle status into a keyless EF Core type for read-only queries.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwLedgerBillSetStatus
{
    [Column("MOP")]
    [StringLength(6)]
    [Unicode(false)]
    public string? Mop { get; set; } = null!;

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? InvId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    public int? CreditDays { get; set; }

    public double? BillAmt { get; set; }

    [Column("ledgerid", TypeName = "numeric(18, 0)")]
    public decimal? Ledgerid { get; set; }

    /// <summary>
    /// CurrentAmt, SaAmount and SettleStatus are non-nullable, so the query must supply each; a
    /// NULL in any makes materialization throw.
    /// </summary>
    public double CurrentAmt { get; set; }

    /// <summary>
    /// The database column is spelled SaAMount; the attribute maps it onto SaAmount as an int, so
    /// no fractional value can appear here.
    /// </summary>
    [Column("SaAMount")]
    public int SaAmount { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [StringLength(4)]
    [Unicode(false)]
    public string? VcType { get; set; } = null!;

    public int SettleStatus { get; set; }
}
