/*
 * Maps a small keyless admin table of username, password and mobile columns, each varchar(50),
 * plus a numeric id, which EF Core can read but not save.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblICICIAdmin")]
public class TblIciciadmin
{
    [Column("username")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Username { get; set; }

    [Column("password")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Password { get; set; }

    [Column("mobile")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Mobile { get; set; }

    [Column("id", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }
}
