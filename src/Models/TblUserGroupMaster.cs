/*
 * Maps tblUserGroupMaster rows, each a user group identified by its GroupName key. Each row holds
 * two access-level strings of up to 5000 characters, StrCcid, and fields recording who last
 * changed it and when.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblUserGroupMaster")]
public class TblUserGroupMaster
{
    [StringLength(5000)]
    [Unicode(false)]
    public string AccessLevel { get; set; }

    [Column("StrCCID")]
    [StringLength(100)]
    [Unicode(false)]
    public string StrCcid { get; set; }

    [StringLength(5000)]
    [Unicode(false)]
    public string RptAccesslevel { get; set; }

    /// <summary>
    /// Id is nullable and not the key, so group identity rests on GroupName alone.
    /// </summary>
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal? Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    [Key]
    [StringLength(50)]
    [Unicode(false)]
    public string GroupName { get; set; } = null!;
}
