/*
 * Describes one row of a keyless EF Core result set whose columns match VwledgerWithOpeningCust
 * one for one. EF Core materializes these rows for reading only and does not track or save them.
 * The attributes set each stored column name, type and maximum length.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace ERP54Reports.Models;

[Keyless]
public class VwledgerWithOpeningParIl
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
    /// This int is non-nullable, so reading a row fails if mainid is null, and the same holds for
    /// column5.
    /// </summary>
    [Column("mainid")]
    public int Mainid { get; set; }

    /// <summary>
    /// This column is stored as decimal(18, 0), so it holds whole numbers only but is read into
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
    /// The null! initializer avoids the nullable warning, and the property holds null until EF Core
    /// fills it.
    /// </summary>
    [StringLength(13)]
    [Unicode(false)]
    public string OpenType { get; set; } = null!;

    public double? AmountD { get; set; }

    [Column("AMOUNTC")]
    public double? Amountc { get; set; }
}
