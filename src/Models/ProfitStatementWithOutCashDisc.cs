/*
 * Maps a keyless profit row holding SaleValue and SaleWithOutCashDiscValue side by side, together
 * with cash discount, purchase value, profit, invoice identity and the party, agent, user and
 * cost-centre fields used for filtering.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class ProfitStatementWithOutCashDisc
{
    [Column("LedgerID", TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal? AgentId { get; set; }

    [Column("UserID")]
    public int? UserId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? PartyCode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? PartyName { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? MobileNo { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Vchtypeid { get; set; }

    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal Invid { get; set; }

    /// <summary>
    /// The column is the upper-case INVDATE while the property is Invdate; the attribute keeps that
    /// name, and the SQL datetime type gives about 3 ms resolution.
    /// </summary>
    [Column("INVDATE", TypeName = "datetime")]
    public DateTime? Invdate { get; set; }

    public double? SaleValue { get; set; }

    public double? CashDiscount { get; set; }

    /// <summary>
    /// Both sale values are stored columns; nothing here computes one from the other or from
    /// CashDiscount.
    /// </summary>
    public double? SaleWithOutCashDiscValue { get; set; }

    public double? PurchaseValue { get; set; }

    public double? Profit { get; set; }
}
