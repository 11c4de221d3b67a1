/*
 * Describes one row of a keyless EF Core result set that mixes identifier, voucher, narration and
 * amount columns. EF Core reads these rows but does not track or save them. The Column attributes
 * map each property to its stored column name and, where given, its database type.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace ERP54Reports.Models;

[Keyless]
public class VwledgerWithOpeningAceAce
{
    [Column("AccountGroupID")]
    public int AccountGroupId { get; set; }

    [Column("activestatus")]
    public int? Activestatus { get; set; }

    [Column("EMPID", TypeName = "numeric(18, 0)")]
    public decimal? Empid { get; set; }

    [Column("RefID", TypeName = "numeric(18, 0)")]
    public decimal? RefId { get; set; }

    [Column("CCID", TypeName = "numeric(8, 0)")]
    public decimal? Ccid { get; set; }

    /// <summary>
    /// This column is typed decimal(18, 0), so values hold no fraction but still come through as
    /// decimal?.
    /// </summary>
    [Column("DrLID", TypeName = "decimal(18, 0)")]
    public decimal? DrLid { get; set; }

    [Column("VchTypeID", TypeName = "numeric(8, 0)")]
    public decimal? VchTypeId { get; set; }

    /// <summary>
    /// This int is non-nullable, so a null in this column makes materializing the row fail.
    /// </summary>
    [Column("column5")]
    public int Column5 { get; set; }

    [Column("vchNo")]
    [StringLength(500)]
    [Unicode(false)]
    public string VchNo { get; set; }
    [Column(TypeName = "datetime")]
    public DateTime? VchDate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string AccountGroup { get; set; }
    [Column("vchType")]
    [StringLength(50)]
    [Unicode(false)]
    public string VchType { get; set; }
    [StringLength(200)]
    [Unicode(false)]
    public string UserNarration { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string Name { get; set; }

    /// <summary>
    /// The null! initializer only silences the compiler, and the property stays null until EF Core
    /// fills it.
    /// </summary>
    [StringLength(13)]
    [Unicode(false)]
    public string OpenType { get; set; } = null!;

    public double? AmountD { get; set; }

    [Column("AMOUNTC")]
    public double? Amountc { get; set; }
}
