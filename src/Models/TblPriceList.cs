/*
 * Maps tblPriceList to a keyless, read-only EF Core entity listing price lists by PLID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblPriceList")]
public class TblPriceList
{
    [Column("PLID", TypeName = "numeric(18, 0)")]
    public decimal Plid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? PriceListName { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ActiveStatus { get; set; }

    /// <summary>
    /// PriceList is non-nullable; null! only silences the compiler, so a database null here would
    /// violate the model.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string PriceList { get; set; } = null!;
}
