/*
 * Maps tblSystemName rows, pairing a system name with an IP address, and uses the SystemName
 * string, not SystemNameId, as the entity key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblSystemName")]
public class TblSystemName
{
    [Column("SystemNameID", TypeName = "numeric(18, 0)")]
    public decimal SystemNameId { get; set; }

    [Column("IPaddress")]
    [StringLength(50)]
    [Unicode(false)]
    public string Ipaddress { get; set; }

    [Key]
    [StringLength(50)]
    public string SystemName { get; set; } = null!;
}
