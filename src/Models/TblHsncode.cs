/*
 * Maps tblHSNCode as a keyed entity. Each row holds an HSN code with a description, a main tax
 * class and four numbered sets of a further tax class id with a start and end value, plus a slab
 * flag and slab string, and audit fields. Item master and ledger rows point back to a code through
 * their Hsn navigation, which fills the two collections at the end of the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Hsnid is the key and is also covered by the unique index AK_UniqueHSNCodeId; IX_tblHSNCode is
/// unique on the pair Hsncode and TaxClassId, so one code may appear under several tax classes but
/// only once per class, e.g. code 1001 with class 1 and with class 2 is allowed, but twice with
/// class 1 is rejected.
/// </summary>
[Table("tblHSNCode")]
[Index("Hsnid", Name = "AK_UniqueHSNCodeId", IsUnique = true)]
[Index("Hsncode", "TaxClassId", Name = "IX_tblHSNCode", IsUnique = true)]
public class TblHsncode
{
    [Key]
    [Column("HSNID", TypeName = "numeric(18, 0)")]
    public decimal Hsnid { get; set; }

    [Column("HSNCODE")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Hsncode { get; set; }

    [Column("HSNDECRIPTION")]
    [Unicode(false)]
    public string? Hsndecription { get; set; }

    [Column("TaxClassID", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? StockOrService { get; set; }

    [Column("TaxClassID1", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId1 { get; set; }

    [Column("TaxClassID2", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId2 { get; set; }

    [Column("TaxClassID3", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId3 { get; set; }

    [Column("TaxClassID4", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId4 { get; set; }

    /// <summary>
    /// Start and end values are decimal(18, 2) and keep two decimal places, while the tax class ids
    /// beside them are numeric(18, 0) whole numbers.
    /// </summary>
    [Column("ValueStartSB1", TypeName = "decimal(18, 2)")]
    public decimal? ValueStartSb1 { get; set; }

    [Column("ValueStartSB2", TypeName = "decimal(18, 2)")]
    public decimal? ValueStartSb2 { get; set; }

    [Column("ValueStartSB3", TypeName = "decimal(18, 2)")]
    public decimal? ValueStartSb3 { get; set; }

    [Column("ValueStartSB4", TypeName = "decimal(18, 2)")]
    public decimal? ValueStartSb4 { get; set; }

    [Column("ValueEndSB1", TypeName = "decimal(18, 2)")]
    public decimal? ValueEndSb1 { get; set; }

    [Column("ValueEndSB2", TypeName = "decimal(18, 2)")]
    public decimal? ValueEndSb2 { get; set; }

    [Column("ValueEndSB3", TypeName = "decimal(18, 2)")]
    public decimal? ValueEndSb3 { get; set; }

    [Column("ValueEndSB4", TypeName = "decimal(18, 2)")]
    public decimal? ValueEndSb4 { get; set; }

    /// <summary>
    /// BlnSlabSystem is a flag stored as numeric(18, 2), while the matching column in
    /// TblHsncodeDetail is numeric(18, 0), so code copying values between the two tables must allow
    /// for the differing scale.
    /// </summary>
    [Column("blnSlabSystem", TypeName = "numeric(18, 2)")]
    public decimal? BlnSlabSystem { get; set; }

    [Column("slabtaxString")]
    [StringLength(500)]
    [Unicode(false)]
    public string? SlabtaxString { get; set; }

    /// <summary>
    /// Hsncodeunique is a separate varchar(100) column with no index declared here, so uniqueness
    /// of codes comes only from IX_tblHSNCode.
    /// </summary>
    [Column("HSNCODEUnique")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Hsncodeunique { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? NoofTaxClass { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    [Column("DEMOHSNID", TypeName = "numeric(18, 0)")]
    public decimal? Demohsnid { get; set; }

    /// <summary>
    /// Both collections start as empty lists, so children can be added to a new TblHsncode without
    /// a null check; EF Core adds related rows to them only when they are loaded.
    /// </summary>
    [InverseProperty("Hsn")]
    public virtual ICollection<TblItemMaster> TblItemMasters { get; set; } = new List<TblItemMaster>();

    [InverseProperty("Hsn")]
    public virtual ICollection<TblLedger> TblLedgers { get; set; } = new List<TblLedger>();
}
