using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblVersionHistory")]
public class TblVersionHistory
{
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    /// <summary>
    /// Row version written by SQL Server on every change.
    /// </summary>
    [Timestamp]
    public byte[]? UpdateTime { get; set; }
}
