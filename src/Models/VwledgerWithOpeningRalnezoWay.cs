/*
 * Describes one row of a keyless EF Core result set with the same columns and mappings as
 * VwledgerWithOpeningCust. EF Core reads these rows without change tracking and cannot save them.
 * The attributes give the stored column names, database types and string limits.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace ERP54Reports.Models;

[Keyless]
public class VwledgerWithOpeningRalnezoWay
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
    /// This int is non-nullable, as Column5 is, so a null in the column makes materializing the row
    /// fail.
    /// </summary>
    [Column("mainid")]
    public int Mainid { get; set; }

    /// <summary>
    /// The DrLID and CrLID columns are decimal(18, 0), so they hold whole numbers exposed as
    /// decimal?.
    /// </summary>
    [Column("DrLID", TypeName = "decimal(18, 0)")]
    public decimal? DrLid { get; set; }

    [Column("CrLID", TypeName = "decimal(18, 0)")]
    public decimal? CrLid { get; set; }

    [Column("VchTypeID", TypeName = "numeric(8, 0)")]
    public decimal? VchTypeId { get; set; }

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

    [StringLength(50)]
    [Unicode(false)]
    public string LedgerName { get; set; }
    [Column("vchType")]
    [StringLength(50)]
    [Unicode(false)]
    public string VchType { get; set; }
    [StringLength(5000)]
    [Unicode(false)]
    public string UserNarration { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string Name { get; set; }

    /// <summary>
    /// The null! initializer only hides the nullable warning, and the property stays null until EF
    /// Core assigns it.
    /// </summary>
    [StringLength(13)]
    [Unicode(false)]
    public string OpenType { get; set; } = null!;

    public double? AmountD { get; set; }

    [Column("AMOUNTC")]
    public double? Amountc { get; set; }
}
