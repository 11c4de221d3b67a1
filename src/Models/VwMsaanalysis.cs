/*
 * Describes one keyless EF Core row holding a date, three double amounts, an invoice count and a
 * voucher type. The change tracker does not follow these rows, so they are read-only.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace ERP54Reports.Models;

[Keyless]
public class VwMsaanalysis
{
    [Column(TypeName = "datetime")]
    public DateTime? Invdate { get; set; }
    [Column("CASH")]
    public double? Cash { get; set; }
    [Column("CREDIT")]
    public double? Credit { get; set; }
    [Column("MIXED")]
    public double? Mixed { get; set; }
    public int? TotalInv { get; set; }

    [StringLength(14)]
    [Unicode(false)]
    public string VchType { get; set; } = null!;
}
