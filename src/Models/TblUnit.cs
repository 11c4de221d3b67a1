/*
 * Maps tblUnit rows, each a named unit with up to three named conversions (default, alter and
 * alter2) plus audit fields, and lists the item master records that use it. The model declares a
 * unique index on UnitName, so two units cannot share a name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblUnit")]
[Index("UnitName", Name = "IX_tblUnit", IsUnique = true)]
public class TblUnit
{
    [Key]
    [Column("UnitID", TypeName = "numeric(18, 0)")]
    public decimal UnitId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string UnitName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string DefaultUnitName { get; set; }

    /// <summary>
    /// Conversion factors are nullable doubles, so a missing factor comes back as null rather than
    /// zero.
    /// </summary>
    public double? DefaultUnitConv { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string AlterUnitName { get; set; }

    public double? AlterUnitConv { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Alter2UnitName { get; set; }

    public double? Alter2UnitConv { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? NoOfUnit { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    /// <summary>
    /// Paired with the UnitNavigation property on TblItemMaster. The collection starts as an empty
    /// list and is filled only when loaded.
    /// </summary>
    [InverseProperty("UnitNavigation")]
    public virtual ICollection<TblItemMaster> TblItemMasters { get; set; } = new List<TblItemMaster>();
}
