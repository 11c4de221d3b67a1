/*
 * Keyless, read-only EF Core mapping of a unit view with an integer ID, a varchar unit name and a
 * numeric UNITID.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
public class VwUnitMaster
{
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string UnitName { get; set; } = null!;

    [Column("UNITID", TypeName = "numeric(18, 0)")]
    public decimal Unitid { get; set; }
}
