/*
 * Maps a view row carrying an item's total quantities in and out, with a base rate, per cost
 * centre, voucher date and voucher type, read without tracking.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// The Table attribute fixes the mapped view name as vwconstocksub, independent of the class name.
/// </summary>
[Keyless]
[Table("vwconstocksub")]
public class Vwconstocksub
{
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Itemid { get; set; }

    [Column("ccid", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VchDate { get; set; }

    [Column("vchtypeid", TypeName = "numeric(18, 0)")]
    public decimal? Vchtypeid { get; set; }

    public double? BaseWrate { get; set; }

    /// <summary>
    /// Both totals are nullable doubles, so arithmetic on them in C# must handle a missing value
    /// before subtracting or summing.
    /// </summary>
    [Column("totalqtyin")]
    public double? Totalqtyin { get; set; }

    [Column("totalqtyout")]
    public double? Totalqtyout { get; set; }
}
