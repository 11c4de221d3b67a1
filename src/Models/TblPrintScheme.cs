/*
 * Maps tblPrintScheme, where each row stores the print settings for one scheme name under one
 * voucher type. The row is identified by the pair of SchemeName and VchTypeId, so the same scheme
 * name can appear once for each voucher type. Several flags are numeric or int columns, and the
 * larger settings live in three varchar(5000) strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// PrimaryKey declares the composite key and fixes its order as SchemeName first, then VchTypeId;
/// Find and key lookups must pass the values in that order.
/// </summary>
[PrimaryKey("SchemeName", "VchTypeId")]
[Table("tblPrintScheme")]
public class TblPrintScheme
{
    [Key]
    [StringLength(100)]
    [Unicode(false)]
    public string SchemeName { get; set; } = null!;

    [StringLength(100)]
    [Unicode(false)]
    public string? VchType { get; set; }

    /// <summary>
    /// numeric(8, 0) limits the voucher type ID to eight digits, narrower than the numeric(18, 0)
    /// used elsewhere.
    /// </summary>
    [Key]
    [Column("VchTypeID", TypeName = "numeric(8, 0)")]
    public decimal VchTypeId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? KeyNameName { get; set; }

    [Column("BlnDOS")]
    public int? BlnDos { get; set; }

    public int? BlnDefault { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnShowSerialNo { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnShowDescription { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? CharWidthSerialNo { get; set; }

    [Column("blnBlockFOC", TypeName = "numeric(18, 0)")]
    public decimal? BlnBlockFoc { get; set; }

    /// <summary>
    /// Each settings string holds up to 5000 non-Unicode characters; any structure inside it is not
    /// described by this mapping.
    /// </summary>
    [StringLength(5000)]
    [Unicode(false)]
    public string? SettingsStr { get; set; }

    [StringLength(5000)]
    [Unicode(false)]
    public string? SettingsStr1 { get; set; }

    [StringLength(5000)]
    [Unicode(false)]
    public string? SettingsStr2 { get; set; }
}
