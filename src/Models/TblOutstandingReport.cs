/*
 * Maps tblOutstandingReport to a keyless EF Core entity holding one line of an outstanding-balance
 * report per ledger ID (Lid). The monetary and day-count columns are stored as strings, so callers
 * must parse them before summing, comparing or sorting them as numbers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblOutstandingReport")]
public class TblOutstandingReport
{
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [Column("LID", TypeName = "numeric(18, 0)")]
    public decimal? Lid { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Invdate { get; set; }

    [StringLength(500)]
    public string? Particulars { get; set; }

    [StringLength(500)]
    public string? Vchtype { get; set; }

    [Column("vchtypeid")]
    [StringLength(500)]
    public string? Vchtypeid { get; set; }

    [StringLength(500)]
    public string? VchNo { get; set; }

    [StringLength(500)]
    public string? DelayDays { get; set; }

    /// <summary>
    /// Amount, Paid and Balance are nvarchar(500) text; ordering by them sorts them as text, so
    /// "100" comes before "20".
    /// </summary>
    [StringLength(500)]
    public string? Amount { get; set; }

    [StringLength(500)]
    public string? Paid { get; set; }

    [StringLength(500)]
    public string? Balance { get; set; }

    [Column("lastTrDetails")]
    [StringLength(500)]
    public string? LastTrDetails { get; set; }
}
