/*
 * Maps the tblReportFields table for EF Core with an int key in column id; Name is nvarchar(50),
 * while KeyName and Deactivated are varchar with no length limit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblReportFields")]
public class TblReportField
{
    [Key]
    [Column("id")]
    public int Id { get; set; }

    [StringLength(50)]
    public string? Name { get; set; }

    [Column("keyName")]
    [Unicode(false)]
    public string? KeyName { get; set; }

    [Unicode(false)]
    public string? Deactivated { get; set; }
}
