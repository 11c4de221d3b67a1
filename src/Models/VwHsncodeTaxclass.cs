/*
 * Maps a keyless row tying an hsnid and its HSNCODE text to a tax class id and percentage.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwHsncodeTaxclass
{
    [Column("hsnid", TypeName = "numeric(18, 0)")]
    public decimal Hsnid { get; set; }

    [Column("HSNCODE")]
    [StringLength(50)]
    [Unicode(false)]
    public string Hsncode { get; set; }

    /// <summary>
    /// Without a column name, this maps to a column named Taxclassid by convention.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal Taxclassid { get; set; }

    public double? Taxper { get; set; }
}
