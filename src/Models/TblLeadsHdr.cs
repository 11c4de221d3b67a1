/*
 * Maps rows of the TblLeadsHdr table to an entity that EF Core can query but, being keyless, never
 * tracks or saves through SaveChanges. Each property maps to one column, and the attributes set
 * the SQL Server store type where it differs from the default.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
[Table("TblLeadsHdr")]
public partial class TblLeadsHdr
{
    /// <summary>
    /// LeadsId is non-nullable but is not a key, because the type is keyless, so a NULL in this
    /// column cannot be materialized into the decimal.
    /// </summary>
    [Column(TypeName = "decimal(18, 0)")]
    public decimal LeadsId { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? AutoNum { get; set; }

    /// <summary>
    /// Strings with no length attribute, like this one, map to unbounded nvarchar columns.
    /// </summary>
    public string Leadsname { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LeadsDate { get; set; }

    public string EnquiryNo { get; set; }

    [Column("ccid", TypeName = "decimal(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? EnQrytakenUserId { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? Status { get; set; }

    [Column("AssigneeUserID", TypeName = "decimal(18, 0)")]
    public decimal? AssigneeUserId { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? AgentId { get; set; }

    [Column("CustID", TypeName = "decimal(18, 0)")]
    public decimal? CustId { get; set; }

    public string CustName { get; set; }

    public string PhoneNo { get; set; }

    public string Address { get; set; }

    public string FromPinCode { get; set; }

    public string ToPincode { get; set; }

    public string Email { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? PrefContactTime { get; set; }

    public string PlanningToByWithin { get; set; }

    public string Remarks { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Followupdate { get; set; }

    /// <summary>
    /// Amout is the only decimal here with scale 2, so it keeps two fractional digits, as in
    /// 1250.75. Every other decimal column in this entity has scale 0 and holds whole numbers only.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Amout { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? CreatedDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    public int? ConvertQuation { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? VchTypeId { get; set; }
}
