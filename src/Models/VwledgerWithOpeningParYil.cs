/*
 * Describes one keyless EF Core row carrying the same ledger, voucher, narration and amount
 * columns as VwledgerWithOpeningCust. EF Core can query these rows but neither tracks nor saves
 * them. The Column attributes tie the properties to stored names like vchNo, vchType and AMOUNTC.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace ERP54Reports.Models;

[Keyless]
public class VwledgerWithOpeningParYil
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
    /// Because this int is non-nullable, as Column5 is, a null coming from the database makes the
    /// row fail to load.
    /// </summary>
    [Column("mainid")]
    public int Mainid { get; set; }

    /// <summary>
    /// The ledger id columns are decimal(18, 0), so they hold no fraction yet come through as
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
    /// The null! initializer exists only for the compiler, and the value is null until EF Core sets
    /// it.
    /// </summary>
    [StringLength(13)]
    [Unicode(false)]
    public string OpenType { get; set; } = null!;

    public double? AmountD { get; set; }

    [Column("AMOUNTC")]
    public double? Amountc { get; set; }
}
