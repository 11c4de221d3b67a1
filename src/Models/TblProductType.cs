/*
 * Maps tblProductType, a product-type lookup table with a decimal key, a discount percentage and
 * the same audit columns as the product group. Unlike the product group, it declares no navigation
 * to the items that use it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblProductType")]
public class TblProductType
{
    [Key]
    [Column("PTID", TypeName = "numeric(18, 0)")]
    public decimal Ptid { get; set; }

    [Column("PTName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Ptname { get; set; }

    /// <summary>
    /// The discount percentage is nullable, so callers must decide how a missing value is treated
    /// before using it in any calculation.
    /// </summary>
    [Column("PTDiscPer")]
    public double? PtdiscPer { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }
}
