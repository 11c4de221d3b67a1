/*
 * Holds one keyless, read-only row of per-item stock quantities split into ranges of days, with
 * the item's identifiers and a closing stock figure.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
public class RptStockAgingReportParIl
{
    /// <summary>
    /// ItemID maps to a double here, not numeric(18, 0) as elsewhere, so convert before comparing
    /// it with decimal item identifiers.
    /// </summary>
    [Column("ItemID")]
    public double? ItemId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    public string? ItemName { get; set; }

    [Column("CategoryID", TypeName = "numeric(18, 0)")]
    public decimal? CategoryId { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string BatchUnique { get; set; } = null!;

    [Column("MNFID")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mnfid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ProductType { get; set; }

    [Column("DepartmentID", TypeName = "numeric(18, 0)")]
    public decimal? DepartmentId { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    /// <summary>
    /// Names like 0-30Days are not valid C# identifiers, so the property drops the hyphen and gains
    /// a leading underscore: 0-30Days becomes _030days.
    /// </summary>
    [Column("0-30Days")]
    public double? _030days { get; set; }

    [Column("30-60Days")]
    public double? _3060days { get; set; }

    [Column("60-90Days")]
    public double? _6090days { get; set; }

    [Column("90-120Days")]
    public double? _90120days { get; set; }

    public double? Above120Days { get; set; }

    public double? ClosingStock { get; set; }
}
