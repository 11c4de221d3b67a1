/*
 * Maps tblSMSScheme as a keyed EF Core entity identified by SmsschId, which change tracking can
 * insert and update. Each row holds a scheme name, several varchar(200) text fields and a numeric
 * Processed value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// The unique index lets no two rows share an Smsname value, so the database rejects inserts that
/// repeat a name.
/// </summary>
[Index("Smsname", Name = "IX_tblSMSScheme", IsUnique = true)]
[Table("tblSMSScheme")]
public class TblSmsscheme
{
    [Key]
    [Column("SMSSchID", TypeName = "numeric(18, 0)")]
    public decimal SmsschId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    [Column("SMSName")]
    public string? Smsname { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? WelcomeNote { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? Sales { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? Balance { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? OutStanding { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? Custom1 { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? Custom2 { get; set; }

    /// <summary>
    /// The attribute keeps the column's irregular capitalisation, MObileNumber, behind a
    /// Pascal-cased property.
    /// </summary>
    [StringLength(200)]
    [Unicode(false)]
    [Column("MObileNumber")]
    public string? MobileNumber { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Processed { get; set; }
}
