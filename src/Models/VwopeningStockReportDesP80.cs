/*
 * Maps a read-only opening-stock view onto a keyless EF Core entity that is queried but never
 * tracked or saved. Its columns match VwopeningStockReportDes3h6 except that VAlue is
 * non-nullable. TotalQty, WeightedAverageCostRate and ItemId are also non-nullable, so a NULL in
 * any of them makes EF Core fail to build the row.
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
    public class VwopeningStockReportDesP80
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
        /// Has no length or Unicode setting, so this maps to nvarchar(max) while the other text
        /// columns are varchar.
        /// </summary>
        public string? Itemname { get; set; }

        /// <summary>
        /// Required; null! only silences the compiler until EF Core reads the row.
        /// </summary>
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
        /// The attribute keeps the column's mixed casing in the generated SQL.
        /// </summary>
        [Column("vALUE")]
        public double VAlue { get; set; }
    }
}
