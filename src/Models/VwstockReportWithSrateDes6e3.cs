/*
 * Describes one read-only stock row for an item. It carries the grouping identifiers, product
 * type, item code and name, five Srate values and a base batch. It also holds a cost-centre id and
 * name, total quantity, a weighted average cost rate and a value figure. EF Core fills instances
 * from query results, matching the lower-case and mixed-case column names given in the Column
 * attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    [Keyless]
    public class VwstockReportWithSrateDes6e3
    {
        /// <summary>
        /// The CID, MNFID and PGID identifiers are nullable zero-scale numerics, so a missing
        /// grouping id reads as null.
        /// </summary>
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
        /// ItemId is non-nullable, so every row must carry an item id or materialization fails.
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
        /// <summary>
        /// VAlue reads the column spelled vALUE. It is nullable here, so a row without a value
        /// yields null rather than an error.
        /// </summary>
        [Column("vALUE")]
        public double? VAlue { get; set; }
        [StringLength(5)]
        [Unicode(false)]
        public string OpenType { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string CostCentre { get; set; }
    }
}
