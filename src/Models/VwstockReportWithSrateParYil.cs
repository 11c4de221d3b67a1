/*
 * Describes one read-only stock row per item with department, tax-class and category details. It
 * has the same properties, column names and types as VwstockReportWithSrateParIl: grouping ids,
 * item code and name, five Srate values, base batch, cost centre, rates, tax percentage, quantity
 * and two value figures. EF Core fills it from query results as a keyless type, so it supports
 * queries only and is never saved.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    [Keyless]
    public class VwstockReportWithSrateParYil
    {
        [Column("CID", TypeName = "numeric(18, 0)")]
        public decimal? Cid { get; set; }
        /// <summary>
        /// Departmentid and TaxclassId cannot be null. Every returned row needs both, or EF Core
        /// throws while building the object.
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
        /// Srate, Prate and Mrp are nullable, so an item with no rate reads as null rather than
        /// zero.
        /// </summary>
        public double? Srate { get; set; }
        public double? Prate { get; set; }
        public double? Mrp { get; set; }
        [Column("taxper")]
        public double? Taxper { get; set; }
        public double? TotalQty { get; set; }
        /// <summary>
        /// VAlue and Pvalue are required doubles. A NULL in vALUE or PVALUE cannot be represented
        /// and fails materialization.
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
