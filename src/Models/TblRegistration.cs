/*
 * Reads tblRegistration as keyless rows of two nullable varchar strings: KeyName up to 50
 * characters and ValueName up to 100.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace ERP54Reports.Models;

[Keyless]
[Table("tblRegistration")]
public class TblRegistration
{
    [StringLength(50)]
    [Unicode(false)]
    public string? KeyName { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? ValueName { get; set; }
}
