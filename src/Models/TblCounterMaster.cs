/*
 * Maps each row of tblCounterMaster to an Entity Framework Core entity keyed by CounterId. It
 * holds issue and receipt dates, times, amounts and denomination text next to cash and
 * excess-or-short figures. Every column except the key is nullable, so code reading these rows
 * must handle missing values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblCounterMaster")]
public class TblCounterMaster
{
    /// <summary>
    /// numeric(18, 0) stores whole numbers of up to 18 digits, and they come back as decimal rather
    /// than as an integer type.
    /// </summary>
    [Key]
    [Column("CounterID", TypeName = "numeric(18, 0)")]
    public decimal CounterId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? IssueDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? IssueTime { get; set; }

    public double? IssueAmount { get; set; }

    /// <summary>
    /// Unicode(false) with length 500 maps to a non-Unicode varchar column, so characters outside
    /// the database code page may not be stored as written.
    /// </summary>
    [StringLength(500)]
    [Unicode(false)]
    public string? IssueDenominations { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ReceiptDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ReceiptTime { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? ReceiptDenominations { get; set; }

    [Column("BLNOpen", TypeName = "numeric(18, 0)")]
    public decimal? Blnopen { get; set; }

    public double? ReceiptAmount { get; set; }

    public double? SwCash { get; set; }

    public double? ExcessShort { get; set; }

    [Column("VchtypeID")]
    public double? VchtypeId { get; set; }

    [Column("CCID")]
    public double? Ccid { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Counter { get; set; }
}
