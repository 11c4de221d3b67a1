/*
 * Describes one read-only stock row for an item. It adds department and tax-class identifiers, a
 * category and department name, three rates, a tax percentage and both a value and a PVALUE figure
 * to the item code, name, five Srate values, base batch and cost-centre fields. Its properties and
 * mappings match VwstockReportWithSrateParYil one for one, so code written against either shape
 * reads the same columns. EF Core creates these rows from query results and never tracks or saves
 * them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    [Keyless]
    public class VwstockReportWithSrateParIl
    {
        [Column("CID", TypeName = "numeric(18, 0)")]
        public decimal? Cid { get; set; }
        /// <summary>
        /// Departmentid and TaxclassId are non-nullable, so each row must supply both ids. A NULL
        /// in either column stops EF Core from materializing the row.
        /// </summary>
        [Column("departmentid", TypeName = "numeric(18, 0)")]
        public decimal Departmentid { get; set; }
        [Column("MNFID", TypeName = "numeric(18, 0)")]
        public decimal? Mnfid { get; set; }
        [Column("PGID", TypeName = "numeric(18, 0)")]
        public decimal? Pgid { get; set; }
        [Column("TaxclassID", TypeName = "numeric(18, 0)")]
        public decimal TaxclassId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string ProductType { get; set; } = null!;
        [StringLength(50)]
        [Unicode(false)]
        public string Category { get; set; } = null!;
        [Column(TypeName = "numeric(18, 0)")]
        public decimal ItemId { get; set; }
        [StringLength(200)]
        [Unicode(false)]
        public string ItemCode { get; set; } = null!;
        [Column("department")]
        [StringLength(50)]
        [Unicode(false)]
        public string Department { get; set; } = null!;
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
        /// <summary>
        /// Srate, Prate and Mrp are single nullable doubles. The five numbered Srate values above
        /// are separate properties.
        /// </summary>
        public double? Srate { get; set; }
        public double? Prate { get; set; }
        public double? Mrp { get; set; }
        [Column("taxper")]
        public double? Taxper { get; set; }
        public double? TotalQty { get; set; }
        /// <summary>
        /// VAlue and Pvalue are non-nullable doubles mapped to the columns vALUE and PVALUE. A row
        /// where either is NULL throws during reading instead of giving zero.
        /// </summary>
        [Column("vALUE")]
        public double VAlue { get; set; }
        [Column("PVALUE")]
        public double Pvalue { get; set; }
        [StringLength(5)]
        [Unicode(false)]
        public string OpenType { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string CostCentre { get; set; }
    }
}
