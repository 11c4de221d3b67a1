/*
 * Maps tblProductGroup, a product-group lookup table with a discount percentage and audit columns.
 * It is linked one-to-many to TblItemMaster, so a group can list the items that reference it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblProductGroup")]
public class TblProductGroup
{
    /// <summary>
    /// The key is a numeric(18, 0) column exposed as decimal rather than an integer type.
    /// </summary>
    [Key]
    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal Pgid { get; set; }

    [Column("PGName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Pgname { get; set; }

    [Column("PGDiscPer")]
    public double? PgdiscPer { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    /// <summary>
    /// InverseProperty pairs this collection with the Pg navigation on TblItemMaster; the list
    /// starts empty, so it is never null, but it holds nothing until it is loaded.
    /// </summary>
    [InverseProperty("Pg")]
    public virtual ICollection<TblItemMaster> TblItemMasters { get; set; } = new List<TblItemMaster>();
}
