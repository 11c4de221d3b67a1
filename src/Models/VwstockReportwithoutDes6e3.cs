/*
 * Describes one read-only stock row per item with grouping ids, product type, item code and name,
 * and five Srate values. It also carries a base batch, cost-centre id and name, total quantity, a
 * weighted average cost rate and a nullable value figure. The property set matches
 * VwstockReportWithSrateDes6e3, and EF Core fills it from query results without tracking.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    [Keyless]
    public class VwstockReportwithoutDes6e3
    {
        [Column("CID", TypeName = "numeric(18, 0)")]
        public decimal? Cid { get; set; }
        [Column("MNFID", TypeName = "numeric(18, 0)")]
        public decimal? Mnfid { get; set; }
        [Column("PGID", TypeName = "numeric(18, 0)")]
        public decimal? Pgid { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string ProductType { get; set; } = null!;
        /// <summary>
        /// ItemId and the ItemCode and ProductType strings are required, while the other fields are
        /// nullable.
        /// </summary>
        [Column(TypeName = "numeric(18, 0)")]
        public decimal ItemId { get; set; }
        [StringLength(200)]
        [Unicode(false)]
        public string ItemCode { get; set; } = null!;
        public string? Itemname { get; set; }
        public double? Srate1 { get; set; }
        public double? Srate2 { get; set; }
        public double? Srate3 { get; set; }
        public double? Srate4 { get; set; }
        public double? Srate5 { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? BaseBatch { get; set; }
        [Column("ccid", TypeName = "numeric(18, 0)")]
        public decimal? Ccid { get; set; }
        public double? TotalQty { get; set; }
        public double? WeightedAverageCostRate { get; set; }
        [Column("vALUE")]
        public double? VAlue { get; set; }
        /// <summary>
        /// OpenType and CostCentre are nullable reference types here, so null from the database is
        /// an expected value for both and needs a check before use.
        /// </summary>
        [StringLength(5)]
        [Unicode(false)]
        public string? OpenType { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? CostCentre { get; set; }
    }
}
