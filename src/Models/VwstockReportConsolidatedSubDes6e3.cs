using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class VwstockReportConsolidatedSubDes6e3
{
    [Column("CategoryID", TypeName = "numeric(18, 0)")]
    public decimal? CategoryId { get; set; }

    [Column("MNFID", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ProductType { get; set; }

    /// <summary>
    /// ItemId is non-nullable here, so a row with a null ItemID fails when it is read.
    /// </summary>
    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemName { get; set; }

    /// <summary>
    /// TotalQtyIn and TotalQtyOut may be null, while BaseWrate may not. Any null rate from the view
    /// throws on read.
    /// </summary>
    [Column("TotalQtyIN")]
    public double? TotalQtyIn { get; set; }

    public double? TotalQtyOut { get; set; }

    public double BaseWrate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Category { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? MnfName { get; set; }

    /// <summary>
    /// OpenType is declared non-nullable with null!, so the view is expected always to supply it.
    /// Its length of 5 matches the CSP model but not RALNEZO_A1, which allows 200.
    /// </summary>
    [StringLength(5)]
    [Unicode(false)]
    public string OpenType { get; set; } = null!;
}
