/*
 * Maps the SQL Server table tblOrderAndtest to a keyless Entity Framework Core entity, one row per
 * object, with columns named through data annotations. Because it has no key, EF Core can query it
 * but does not track its instances, so they cannot be saved through SaveChanges.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblOrderAndtest")]
public partial class TblOrderAndtest
{
    /// <summary>
    /// Id is non-nullable but is not a key, because the class is marked Keyless. EF Core therefore
    /// does not enforce or rely on its uniqueness.
    /// </summary>
    [Column("id", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [Column("itemid", TypeName = "numeric(18, 0)")]
    public decimal? Itemid { get; set; }

    [Column("rate")]
    public double? Rate { get; set; }

    [Column("qty", TypeName = "numeric(18, 0)")]
    public decimal? Qty { get; set; }

    /// <summary>
    /// Status has StringLength(10) but no Unicode(false), so it maps to a Unicode nvarchar(10).
    /// </summary>
    [Column("status")]
    [StringLength(10)]
    public string? Status { get; set; }

    [Column("orderno", TypeName = "numeric(18, 0)")]
    public decimal? Orderno { get; set; }

    [Column("LID", TypeName = "numeric(18, 0)")]
    public decimal? Lid { get; set; }

    [Column("BLNDOWNLOADED")]
    public int? Blndownloaded { get; set; }

    [Column("date", TypeName = "datetime")]
    public DateTime? Date { get; set; }

    [Column("username")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Username { get; set; }

    [Column("VchID", TypeName = "numeric(18, 0)")]
    public decimal? VchId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("invno")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Invno { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? InTransit { get; set; }

    /// <summary>
    /// These date strings have no attributes, so by convention they map to unbounded nvarchar(max)
    /// columns.
    /// </summary>
    public string? VsInvDate { get; set; }

    public string? VsEffectiveDate { get; set; }

    public int? AppStatus { get; set; }

    public int? ProcessStatus { get; set; }
}
