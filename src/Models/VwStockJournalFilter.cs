/*
 * Carries a narrow set of voucher columns as one read-only row: Mop, tax mode, cancellation and
 * hold values, salesman, voucher type, CCID, user, agent, state, effective and invoice dates, bill
 * and GST type, and ledger. InvId is the only non-nullable field, so every row must supply it,
 * while the other ids may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless: rows are never tracked, so repeated matches appear as separate objects and nothing here
/// can be saved back.
/// </summary>
[Keyless]
public class VwStockJournalFilter
{
    /// <summary>
    /// numeric(18, 0) fits whole ids of up to 18 digits; a NULL here fails the read because the
    /// property is not nullable.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string Mop { get; set; }

    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal? TaxModeId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    /// <summary>
    /// The column is spelled BLNHOLD here; the attribute fixes that exact name for the Blnhold
    /// property.
    /// </summary>
    [Column("BLNHOLD", TypeName = "numeric(18, 0)")]
    public decimal? Blnhold { get; set; }

    [Column("SalesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("UserID")]
    public int? UserId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal? AgentId { get; set; }

    [Column("StateID", TypeName = "numeric(18, 0)")]
    public decimal? StateId { get; set; }

    /// <summary>
    /// Both dates use SQL Server datetime, which starts at 1753 and rounds times to about 3.33
    /// millisecond steps.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    /// <summary>
    /// With no Column attribute, the property name Billtype is used as the column name.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string Billtype { get; set; }

    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string Gsttype { get; set; }

    /// <summary>
    /// decimal(18, 0) is the same SQL Server type as the numeric(18, 0) ids above.
    /// </summary>
    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }
}
