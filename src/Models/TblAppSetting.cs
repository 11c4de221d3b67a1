/*
 * Maps tblAppSettings rows as key-value pairs with ID as the entity key. Both ID and KeyName are
 * declared with unique indexes, so a second row with the same KeyName fails where those indexes
 * exist.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblAppSettings")]
[Index("Id", Name = "IX_tblAppSettings_1", IsUnique = true)]
[Index("KeyName", Name = "IX_tblAppSettings", IsUnique = true)]
public class TblAppSetting
{
    [StringLength(1000)]
    [Unicode(false)]
    public string KeyName { get; set; } = null!;

    [StringLength(5000)]
    [Unicode(false)]
    public string? ValueName { get; set; }

    [Key]
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }
}
