/*
 * Maps the keyless tblNextInvID table, pairing each TableName, which the declared index makes
 * unique, with an InvId number that EF Core reads but does not save.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblNextInvID")]
[Index("TableName", Name = "ix_tblNextInvID", IsUnique = true)]
public partial class TblNextInvId
{
    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal? InvId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string TableName { get; set; }
}
