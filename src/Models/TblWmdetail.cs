/*
 * Keyless mapping of tblWMDetail: EF Core can query these rows but never tracks or saves them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblWMDetail")]
public class TblWmdetail
{
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }
}
