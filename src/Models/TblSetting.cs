/*
 * Maps tblSettings as keyless rows of up to 5000 varchar characters of ValueName per KeyName,
 * tagged with a SystemName.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblSettings")]
public class TblSetting
{
    [StringLength(150)]
    [Unicode(false)]
    public string? KeyName { get; set; }

    [StringLength(5000)]
    [Unicode(false)]
    public string? ValueName { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    /// <summary>
    /// Id is required but has no key or uniqueness declared, so the model allows duplicate Ids or
    /// KeyNames.
    /// </summary>
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }
}
