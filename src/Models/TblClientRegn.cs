/*
 * Maps tblClientRegn rows. The rows are keyed by the pair Cdkey and Regncode, and a unique index
 * allows only one row per Systemname and Clientid pair.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[PrimaryKey("Cdkey", "Regncode")]
[Table("tblClientRegn")]
[Index("Systemname", "Clientid", Name = "IX_tblClientRegn", IsUnique = true)]
public partial class TblClientRegn
{
    /// <summary>
    /// Regnid is a plain column and is not part of the key.
    /// </summary>
    [Column("REGNID", TypeName = "numeric(18, 0)")]
    public decimal Regnid { get; set; }

    [Column("HDS")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Hds { get; set; }

    [Column("CPS")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Cps { get; set; }

    [Column("MBS")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mbs { get; set; }

    [Column("SYSTEMNAME")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Systemname { get; set; }

    [Column("AUTHCODE")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Authcode { get; set; }

    [Column("CLIENTID")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Clientid { get; set; }

    /// <summary>
    /// Both key strings are non-nullable and start as null!, which only quiets nullable warnings,
    /// so each must be set before a row is added.
    /// </summary>
    [Key]
    [Column("CDKEY")]
    [StringLength(100)]
    [Unicode(false)]
    public string Cdkey { get; set; } = null!;

    [Key]
    [Column("REGNCODE")]
    [StringLength(100)]
    [Unicode(false)]
    public string Regncode { get; set; } = null!;
}
