/*
 * Maps rows linking a voucher type id and name to an invoice id and number into a keyless,
 * read-only EF Core type; Invid is the only non-nullable column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwitemAnalysis
{
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? VchtypeId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? VchType { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal Invid { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Invno { get; set; }
}
