/*
 * Maps the tblVoucher table, keyed by MainID, with each row optionally linked to two TblLedger
 * rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblVoucher")]
public class TblVoucher
{
    [Key]
    [Column("MainID", TypeName = "numeric(18, 0)")]
    public decimal MainId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SortOrder { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? UserNarration { get; set; }

    [Column("CrLID", TypeName = "decimal(18, 0)")]
    public decimal? CrLid { get; set; }

    [Column("DrLID", TypeName = "decimal(18, 0)")]
    public decimal? DrLid { get; set; }

    /// <summary>
    /// CrLid and DrLid are nullable foreign keys, so either ledger can be absent and its navigation
    /// then stays null.
    /// </summary>
    [ForeignKey("CrLid")]
    public virtual TblLedger? CrL { get; set; }

    [ForeignKey("DrLid")]
    public virtual TblLedger? DrL { get; set; }
}
