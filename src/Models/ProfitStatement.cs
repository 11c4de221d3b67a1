/*
 * Maps a keyless profit row that, compared with ProfitStament, adds the invoice ID, invoice number
 * and parent ID, widens ItemCode to 200 characters, leaves ItemName unlimited, and reads BillAmt
 * as double. EF Core can query these rows but does not track or save them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class ProfitStatement
{
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    /// <summary>
    /// Invid is non-nullable numeric(18, 0), so every row must carry a whole-number invoice ID; a
    /// NULL makes materialisation throw.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal Invid { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    public double? SaleValue { get; set; }

    public double? PurchaseValue { get; set; }

    public double? Profit { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal? AgentId { get; set; }

    [Column("UserID")]
    public int? UserId { get; set; }

    public double? CashDiscount { get; set; }

    public double? ItemDiscount { get; set; }

    public double? Discount { get; set; }

    /// <summary>
    /// Unlike ProfitStament, BillAmt is double here, so it combines with the other amounts without
    /// casts but carries binary rounding.
    /// </summary>
    public double? BillAmt { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? BillTime { get; set; }

    [Column("partyCode")]
    [StringLength(150)]
    [Unicode(false)]
    public string? PartyCode { get; set; }

    [StringLength(20)]
    [Unicode(false)]
    public string? MobileNo { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    public string? ItemName { get; set; }

    [Column("CategoryID", TypeName = "numeric(18, 0)")]
    public decimal? CategoryId { get; set; }

    [Column("MNFID", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    /// <summary>
    /// ItemId is the other non-nullable ID; the filter IDs such as AgentId, Ccid, CategoryId and
    /// VchTypeId may all be null.
    /// </summary>
    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }
}
