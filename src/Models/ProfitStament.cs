/*
 * Maps a keyless profit row carrying sale value, purchase value and profit alongside discounts,
 * bill amount, bill time, party details and the agent, user, category and voucher-type IDs used to
 * filter reports. EF Core can read these rows but does not track or save them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class ProfitStament
{
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    public double? SaleValue { get; set; }

    public double? PurchaseValue { get; set; }

    /// <summary>
    /// Profit is read from the lowercase profit column as stored; nothing here derives it from
    /// SaleValue minus PurchaseValue.
    /// </summary>
    [Column("profit")]
    public double? Profit { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal? AgentId { get; set; }

    [Column("UserID")]
    public int? UserId { get; set; }

    public double? CashDiscount { get; set; }

    public double? ItemDiscount { get; set; }

    public double? Discount { get; set; }

    /// <summary>
    /// BillAmt is a money column mapped to decimal, while the amounts above are double; C# has no
    /// implicit conversion between the two, so adding them needs an explicit cast.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? BillAmt { get; set; }

    /// <summary>
    /// BillTime here is a full datetime, not the short text column used by OrdersItem.
    /// </summary>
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

    [StringLength(100)]
    [Unicode(false)]
    public string? ItemName { get; set; }

    [Column("CategoryID", TypeName = "numeric(18, 0)")]
    public decimal? CategoryId { get; set; }

    [Column("MNFID", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? ItemCode { get; set; } = null!;
}
