/*
 * Maps tblStatusManager as a keyed table of named statuses with descriptions, a numeric
 * StatusType, and user and last-update columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// The unique index on Status allows each status name on only one row.
/// </summary>
[Index("Status", Name = "IX_tblStatusmanger", IsUnique = true)]
[Table("tblStatusManager")]
public class TblStatusManager
{
    [Key]
    [Column("StatusID", TypeName = "numeric(18, 0)")]
    public decimal StatusId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Status { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Description { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? StatusType { get; set; }

    /// <summary>
    /// VchTypeId is varchar(50) here, not numeric as on tblSalesPrv, so matching the two needs a
    /// conversion between text and decimal.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    [Column("VchTypeID")]
    public string? VchTypeId { get; set; }
}
