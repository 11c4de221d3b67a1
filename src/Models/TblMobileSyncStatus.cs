/*
 * Maps the keyless tblMobileSyncStatus table, where each row records an action on a named table
 * with its date, time, VchTypeId, RefId and ItemId. Each row also carries separate SyncStatus and
 * billingAppSyncStatus fields. EF Core can read these rows but never tracks or saves them through
 * SaveChanges.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblMobileSyncStatus")]
public partial class TblMobileSyncStatus
{
    [StringLength(50)]
    [Unicode(false)]
    public string TableName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Status { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ActionDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ActionTime { get; set; }

    [StringLength(50)]
    public string Action { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? RefId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SyncStatus { get; set; }

    /// <summary>
    /// UniqueId is non-nullable even though the entity has no key, so a NULL in this column makes
    /// materializing the row fail.
    /// </summary>
    [Column("UniqueID", TypeName = "numeric(18, 0)")]
    public decimal UniqueId { get; set; }

    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    /// <summary>
    /// With Unicode(false) and no length, this column maps to varchar(max) and has no length cap.
    /// </summary>
    [Column("logindetailsid_sync_done")]
    [Unicode(false)]
    public string LogindetailsidSyncDone { get; set; }

    [Column("billingAppSyncStatus")]
    public int? BillingAppSyncStatus { get; set; }

    [Column("billapplogindetailsid_sync_done")]
    [Unicode(false)]
    public string BillapplogindetailsidSyncDone { get; set; }

    [Column("billingAppStatus")]
    [StringLength(50)]
    [Unicode(false)]
    public string BillingAppStatus { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string CompanyCode { get; set; }
}
