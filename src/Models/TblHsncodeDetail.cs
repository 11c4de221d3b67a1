/*
 * Maps tblHSNCodeDetail as a keyless entity with per-code tax class settings, an optional
 * effective date, the same four start and end value sets as TblHsncode, and a tax class name. A
 * row relates to TblHsncode only through the Hsnid value, as no navigation is declared for it,
 * while its tax class is reachable through TaxClassNavigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblHSNCodeDetail")]
public class TblHsncodeDetail
{
    /// <summary>
    /// Hsnid is non-nullable, so every detail row carries a code id, but with [Keyless] the same id
    /// may occur on many rows, e.g. one per effective date.
    /// </summary>
    [Column("HSNID", TypeName = "numeric(18, 0)")]
    public decimal Hsnid { get; set; }

    [Column("TaxClassID", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId { get; set; }

    /// <summary>
    /// BlnEffectiveDate is a whole-number flag stored as decimal; EffectiveDate is nullable, so
    /// rows without a date read back with null.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnEffectiveDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    [Column("TaxClassID1", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId1 { get; set; }

    [Column("TaxClassID2", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId2 { get; set; }

    [Column("TaxClassID3", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId3 { get; set; }

    [Column("TaxClassID4", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId4 { get; set; }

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

    [Column("blnSlabSystem", TypeName = "numeric(18, 0)")]
    public decimal? BlnSlabSystem { get; set; }

    [Column("slabtaxString")]
    [StringLength(500)]
    [Unicode(false)]
    public string? SlabtaxString { get; set; }

    /// <summary>
    /// TaxClass holds a name as text, which is why the navigation to TblTaxClass below is named
    /// TaxClassNavigation instead.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? TaxClass { get; set; }

    /// <summary>
    /// TaxClassNavigation resolves through TaxClassId; a null TaxClassId leaves it null, since the
    /// relationship is optional.
    /// </summary>
    [ForeignKey("TaxClassId")]
    public virtual TblTaxClass? TaxClassNavigation { get; set; }
}
