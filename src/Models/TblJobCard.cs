/*
 * Maps a job card header row of tblJobCard, covering party and vehicle or product details, dates,
 * assigned staff, estimates, status values and free-text service notes. Each card is identified by
 * JobCardId. TblJobCardDetail rows carry the same JobCardId, but no navigation property joins the
 * two, so queries must match them by hand.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblJobCard")]
public partial class TblJobCard
{
    [Column("ProfileID", TypeName = "numeric(18, 0)")]
    public decimal? ProfileId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal? AgentId { get; set; }

    /// <summary>
    /// JobCardId is the primary key and the only non-nullable column; numeric(18, 0) keeps it a
    /// whole number stored in a decimal.
    /// </summary>
    [Key]
    [Column("JobCardID", TypeName = "numeric(18, 0)")]
    public decimal JobCardId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? JobCardNo { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? RegNo { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Party { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? PartyAddress { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? ContactNo { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? JobCardType { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? OdoReading { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? FuelStatus { get; set; }

    /// <summary>
    /// Date and time are kept in two separate datetime columns, as are DeliveryDate and
    /// DeliveryTime below. Nothing in this class combines them into one moment.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? JobCardDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? JobCardTime { get; set; }

    [Column("ServiceAdvisorID", TypeName = "numeric(18, 0)")]
    public decimal? ServiceAdvisorId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Customfield1 { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Customfield2 { get; set; }

    public double? Customfield3 { get; set; }

    public double? Customfield4 { get; set; }

    [Column("SuperVisorID", TypeName = "numeric(18, 0)")]
    public decimal? SuperVisorId { get; set; }

    [Column("icftotal1")]
    public double? Icftotal1 { get; set; }

    [Column("icftotal2")]
    public double? Icftotal2 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Status { get; set; }

    [Column("priority")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Priority { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DeliveryDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DeliveryTime { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? Description { get; set; }

    public double? SpareEstimate { get; set; }

    public double? LabourEstimate { get; set; }

    /// <summary>
    /// TotEstimate is stored on its own, and nothing in this class derives it from SpareEstimate
    /// and LabourEstimate. Whoever writes a card must keep the three in step, for example 400 spare
    /// plus 150 labour giving 550.
    /// </summary>
    public double? TotEstimate { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? VchType { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ComputerName { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SortNumber { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? VechicleChkList { get; set; }

    public double? Amount { get; set; }

    [Column("LedgerID", TypeName = "numeric(18, 0)")]
    public decimal? LedgerId { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? AutoNum { get; set; }

    /// <summary>
    /// Cancelled, BlnWaitforAuthorisation, SyncStat and LockMode are numeric(18, 0) values, not
    /// bool, so filters compare them with numbers such as 0 or 1.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    [Column("blnWaitforAuthorisation", TypeName = "numeric(18, 0)")]
    public decimal? BlnWaitforAuthorisation { get; set; }

    [Column("UserIDAuth", TypeName = "numeric(18, 0)")]
    public decimal? UserIdauth { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SyncStat { get; set; }

    [Column("ServInvID", TypeName = "numeric(18, 0)")]
    public decimal? ServInvId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? LockMode { get; set; }

    public int? Rowno { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    public int? NoOfDays { get; set; }

    /// <summary>
    /// These text columns have no StringLength or Unicode(false), so EF Core's SQL Server mapping
    /// treats them as Unicode text of unlimited length, unlike the length-limited varchar columns
    /// above.
    /// </summary>
    public string? Itemname { get; set; }

    public string? ModelNo { get; set; }

    public string? Serialno { get; set; }

    public string? ProductDesc { get; set; }

    public string? Warreny { get; set; }

    public string? ProductComplaint { get; set; }

    public string? Damages { get; set; }

    [Column("TechniCalIObse")]
    public string? TechniCalIobse { get; set; }

    public string? Remarks { get; set; }

    public string? Narration { get; set; }

    public string? ServiceType { get; set; }

    /// <summary>
    /// Data holds raw bytes with no length limit. Loading a job card reads it along with the other
    /// columns unless the query projects it away.
    /// </summary>
    public byte[]? Data { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? InvProcessId { get; set; }
}
