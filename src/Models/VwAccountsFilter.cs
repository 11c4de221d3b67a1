/*
 * Defines a keyless Entity Framework Core row type that is read through queries only. Each
 * property maps one column, and Column renames it where the SQL name differs in case or spelling.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class VwAccountsFilter
{
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [Column("debitcredit")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Debitcredit { get; set; }

    /// <summary>
    /// TaxModeID is varchar text here, while Vwaccount maps a column of the same name as numeric,
    /// so comparing the two types on it needs a conversion. The null! initializer only quiets the
    /// compiler's nullable warning until EF Core assigns the value.
    /// </summary>
    [Column("TaxModeID")]
    [StringLength(100)]
    [Unicode(false)]
    public string TaxModeId { get; set; } = null!;

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    [Column("SalesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("UserID")]
    public int? UserId { get; set; }

    [Column("StateID", TypeName = "numeric(18, 0)")]
    public decimal? StateId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Billtype { get; set; }

    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Gsttype { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }
}
