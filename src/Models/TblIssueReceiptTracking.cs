/*
 * Maps tblIssueReceiptTracking rows, which hold an issue side and a receipt side, each with
 * voucher type, ledger, invoice, date, time and net quantity, keyed by TrackingId. Unlike the
 * keyless tables, instances are tracked and can be saved.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblIssueReceiptTracking")]
public partial class TblIssueReceiptTracking
{
    [Key]
    [Column("TrackingID", TypeName = "numeric(18, 0)")]
    public decimal TrackingId { get; set; }

    [Column("IssueVchTYpeID", TypeName = "numeric(18, 0)")]
    public decimal? IssueVchTypeId { get; set; }

    [Column("ReceiptVchtypeID", TypeName = "numeric(18, 0)")]
    public decimal? ReceiptVchtypeId { get; set; }

    [Column("IssueLedgerID", TypeName = "numeric(18, 0)")]
    public decimal? IssueLedgerId { get; set; }

    [Column("ReceiptLedgerID", TypeName = "numeric(18, 0)")]
    public decimal? ReceiptLedgerId { get; set; }

    [Column("IssueInvID", TypeName = "numeric(18, 0)")]
    public decimal? IssueInvId { get; set; }

    [Column("ReceiptInvID", TypeName = "numeric(18, 0)")]
    public decimal? ReceiptInvId { get; set; }

    /// <summary>
    /// Date and time of day sit in separate DateOnly and TimeOnly columns, so a full moment needs
    /// both combined.
    /// </summary>
    public DateOnly? IssueDate { get; set; }

    public DateOnly? ReceiptDate { get; set; }

    public TimeOnly? IssueTime { get; set; }

    public TimeOnly? ReceiptTime { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? TrackingNo { get; set; }

    /// <summary>
    /// Net quantities are doubles, so an exact equality check between issue and receipt quantities
    /// can fail through floating-point rounding.
    /// </summary>
    public double? IssueNetQty { get; set; }

    public double? ReceiptNetQty { get; set; }

    [Column("SourceCCID", TypeName = "numeric(18, 0)")]
    public decimal? SourceCcid { get; set; }

    [Column("DestCCID", TypeName = "numeric(18, 0)")]
    public decimal? DestCcid { get; set; }
}
