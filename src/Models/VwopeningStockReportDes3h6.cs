/*
 * Maps a read-only opening-stock view onto a keyless EF Core entity that is queried but never
 * tracked or saved. Compared with the similar opening-stock classes, CostCentre is required here,
 * ItemCode is optional and up to 200 characters, and Itemname is unbounded nvarchar. VAlue is
 * nullable while TotalQty and WeightedAverageCostRate are not, so a NULL in either of those two
 * makes row materialization fail.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    /// <summary>
    /// View for Opening Stock Report
    /// </summary>
    [Keyless]
    public class VwopeningStockReportDes3h6
    {
        [Column("CID", TypeName = "numeric(18, 0)")]
        public decimal? Cid { get; set; }

        [Column("MNFID", TypeName = "numeric(18, 0)")]
        public decimal? Mnfid { get; set; }

        [Column("PGID", TypeName = "numeric(18, 0)")]
        public decimal? Pgid { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? ProductType { get; set; }

        [StringLength(5)]
        [Unicode(false)]
        public string OpenType { get; set; } = null!;

        [Column(TypeName = "numeric(18, 0)")]
        public decimal ItemId { get; set; }

        [StringLength(200)]
        [Unicode(false)]
        public string? ItemCode { get; set; }

        /// <summary>
        /// Has no length or Unicode setting, so this maps to nvarchar(max) rather than varchar.
        /// </summary>
        public string? Itemname { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string CostCentre { get; set; } = null!;

        [StringLength(50)]
        [Unicode(false)]
        public string? BaseBatch { get; set; }

        [StringLength(136)]
        [Unicode(false)]
        public string? UnitConve1 { get; set; }

        [StringLength(136)]
        [Unicode(false)]
        public string? UnitConve2 { get; set; }

        public double TotalQty { get; set; }

        [Column("QTYUNIT1")]
        [StringLength(83)]
        [Unicode(false)]
        public string? Qtyunit1 { get; set; }

        [Column("QTYUNIT2")]
        [StringLength(83)]
        [Unicode(false)]
        public string? Qtyunit2 { get; set; }

        [Column("QTYUNIT3")]
        [StringLength(83)]
        [Unicode(false)]
        public string? Qtyunit3 { get; set; }

        public double WeightedAverageCostRate { get; set; }

        [Column("BASEBATCHmRP")]
        public double? BasebatchmRp { get; set; }

        /// <summary>
        /// Nullable here, so sums over the view must handle null values; the column name keeps its
        /// mixed casing.
        /// </summary>
        [Column("vALUE")]
        public double? VAlue { get; set; }
    }
}
