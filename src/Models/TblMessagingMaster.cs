/*
 * Maps the keyless tblMessagingMaster table, where each row holds one messaging app's API address,
 * login, sending scenarios, vchtypeids value, and message subject and body. EF Core can read these
 * rows but never tracks or saves them through SaveChanges.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblMessagingMaster")]
public partial class TblMessagingMaster
{
    /// <summary>
    /// UniQueId is nullable and not a key, so the model does nothing to stop two rows from sharing
    /// a value.
    /// </summary>
    [Column("UniQueID", TypeName = "numeric(18, 0)")]
    public decimal? UniQueId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string MessagingAppName { get; set; }

    [Column("API")]
    [StringLength(500)]
    [Unicode(false)]
    public string Api { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string UserName { get; set; }

    [Column("password")]
    [StringLength(50)]
    [Unicode(false)]
    public string Password { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string SendingScenarios { get; set; }

    [Column("vchtypeids")]
    [StringLength(50)]
    [Unicode(false)]
    public string Vchtypeids { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string MessageSubject { get; set; }

    /// <summary>
    /// MessageBody is capped at 1000 non-Unicode characters, so text outside the database code page
    /// is not kept as written.
    /// </summary>
    [StringLength(1000)]
    [Unicode(false)]
    public string MessageBody { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ActiveStatus { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string ExportFileType { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }
}
