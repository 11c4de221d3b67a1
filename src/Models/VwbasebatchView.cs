/*
 * Maps a view row pairing an item stock entry with its item, its base batch and its batch, read by
 * Entity Framework Core without tracking.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwbasebatchView
{
    [Column("itemid", TypeName = "numeric(18, 0)")]
    public decimal? Itemid { get; set; }

    [Column("itemstockid", TypeName = "numeric(18, 0)")]
    public decimal Itemstockid { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string BasebatchUnique { get; set; } = null!;

    /// <summary>
    /// Batchunique is the only string declared nullable in this class, so code reading it must
    /// handle null, unlike BasebatchUnique.
    /// </summary>
    [StringLength(150)]
    [Unicode(false)]
    public string? Batchunique { get; set; }
}
