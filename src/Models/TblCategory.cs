/*
 * Maps tblCategories to a keyed entity whose rows EF Core tracks and saves. Each category has a
 * collection of the item-master rows that point back to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblCategories")]
[Index("Category", Name = "AK_Categories", IsUnique = true)]
[Index("Category", Name = "IX_tblCategories")]
public partial class TblCategory
{
    /// <summary>
    /// CategoryId is the primary key. The Category name has both a unique index, AK_Categories, and
    /// a plain index, IX_tblCategories, on the same column.
    /// </summary>
    [Key]
    [Column("CategoryID", TypeName = "numeric(18, 0)")]
    public decimal CategoryId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Category { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Remarks { get; set; }

    [Column("ParentID")]
    [StringLength(100)]
    [Unicode(false)]
    public string? ParentId { get; set; }

    [Column("HID")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Hid { get; set; }

    public double? CatDiscPer { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    [Column("OnlineCategoryID", TypeName = "numeric(18, 0)")]
    public decimal? OnlineCategoryId { get; set; }

    /// <summary>
    /// Pairs with the Category navigation on TblItemMaster. It starts as an empty list, so code can
    /// add to it on a new instance without a null check.
    /// </summary>
    [InverseProperty("Category")]
    public virtual ICollection<TblItemMaster> TblItemMasters { get; set; } = new List<TblItemMaster>();
}
