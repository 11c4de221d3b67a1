/*
 * Describes one row of a keyless EF Core result set with voucher-type, parent and text fields. EF
 * Core can query these rows but does not track or save them.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace ERP54Reports.Models;

[Keyless]
public class VwMainSearch
{
    [Column("VchtypeID")]
    [StringLength(50)]
    [Unicode(false)]
    public string VchtypeId { get; set; }
    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }
    [StringLength(50)]
    [Unicode(false)]
    public string Vchtype { get; set; }
    [StringLength(50)]
    [Unicode(false)]
    public string EasyKey { get; set; }
    [StringLength(250)]
    [Unicode(false)]
    public string Description { get; set; }
    /// <summary>
    /// Unlike the other strings here, this one has no Unicode(false), so the column maps as Unicode
    /// text.
    /// </summary>
    [StringLength(3000)]
    public string Metatag { get; set; }

    [StringLength(19)]
    [Unicode(false)]
    public string SettingsType { get; set; } = null!;
}
