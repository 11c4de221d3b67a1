/*
 * Maps a read-only opening-stock view onto a keyless EF Core entity that is queried but never
 * saved, adding department, five sale-rate, MRP and value columns. Unlike the narrower
 * opening-stock classes, it has no batch MRP column. Its quantity, average cost and value are
 * nullable, so callers get null instead of a materialization failure when the view yields NULL.
 * ItemId stays non-nullable.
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
    public class VwopeningStockReportDes6e3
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

        [Column("DepartmentID", TypeName = "numeric(18, 0)")]
        public decimal? DepartmentId { get; set; }

        [Column(TypeName = "numeric(18, 0)")]
        public decimal ItemId { get; set; }

        [StringLength(200)]
        [Unicode(false)]
        public string? ItemCode { get; set; }

        public string? Itemname { get; set; }

        /// <summary>
        /// Srate1 through Srate5 are nullable doubles, mapped by property name to SQL float
        /// columns.
        /// </summary>
        public double? Srate1 { get; set; }

        public double? Srate2 { get; set; }

        public double? Srate3 { get; set; }

        public double? Srate4 { get; set; }

        public double? Srate5 { get; set; }

        [Column("MRP")]
        public double? Mrp { get; set; }

        /// <summary>
        /// SValue and MRPValue keep their database casing through the Column attribute. Both
        /// properties are nullable, so report totals must handle null.
        /// </summary>
        [Column("SValue")]
        public double? Svalue { get; set; }

        [Column("MRPValue")]
        public double? Mrpvalue { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string CostCentre { get; set; } = null!;

        [StringLength(50)]
        [Unicode(false)]
        public string? BaseBatch { get; set; }

        [Column("ccid", TypeName = "numeric(18, 0)")]
        public decimal? Ccid { get; set; }

        [StringLength(136)]
        [Unicode(false)]
        public string? UnitConve1 { get; set; }

        [StringLength(136)]
        [Unicode(false)]
        public string? UnitConve2 { get; set; }

        /// <summary>
        /// The attribute pins the column name with its lowercase first letter; unlike in the
        /// narrower classes, the property is nullable here.
        /// </summary>
        [Column("totalQty")]
        public double? TotalQty { get; set; }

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

        public double? WeightedAverageCostRate { get; set; }

        public double? Value { get; set; }
    }
}
