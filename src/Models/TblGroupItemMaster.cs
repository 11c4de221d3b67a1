/*
 * Maps tblGroupItemMaster as a keyless entity in which each row links a finished item to one raw
 * material item, with a unit and a quantity, and both items resolve to TblItemMaster rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblGroupItemMaster")]
public class TblGroupItemMaster
{
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal? Id { get; set; }

    [Column("FinishedItemID", TypeName = "numeric(18, 0)")]
    public decimal? FinishedItemId { get; set; }

    /// <summary>
    /// RawMaterialItemId is non-nullable, so EF Core treats the RawMaterialItem relationship as
    /// required, while the nullable FinishedItemId makes FinishedItem optional.
    /// </summary>
    [Column("RawMaterialItemID", TypeName = "numeric(18, 0)")]
    public decimal RawMaterialItemId { get; set; }

    [Column("UnitID", TypeName = "numeric(18, 0)")]
    public decimal? UnitId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Unit { get; set; }

    public double? Qty { get; set; }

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
    /// Both navigations point at TblItemMaster, and each ForeignKey attribute binds one of them to
    /// its own column: FinishedItem follows FinishedItemId, RawMaterialItem follows
    /// RawMaterialItemId.
    /// </summary>
    [ForeignKey("FinishedItemId")]
    public virtual TblItemMaster? FinishedItem { get; set; }

    [ForeignKey("RawMaterialItemId")]
    public virtual TblItemMaster? RawMaterialItem { get; set; } = null!;
}
