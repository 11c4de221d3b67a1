/*
 * Maps tblvchtypeGenSettings, where each row is a named setting with a nullable BlnEnabled value
 * for one VchTypeID and UserID. The three key columns together form the primary key, in the order
 * the PrimaryKey attribute gives. A setting name can therefore repeat across type and user
 * combinations but only once within each.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[PrimaryKey("VchTypeId", "SettingsName", "UserId")]
[Table("tblvchtypeGenSettings")]
public class TblvchtypeGenSetting
{
    [Key]
    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal VchTypeId { get; set; }

    [Key]
    [StringLength(50)]
    [Unicode(false)]
    public string SettingsName { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string? SettingsDescription { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnEnabled { get; set; }

    [Key]
    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal UserId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    /// <summary>
    /// UserId1 maps to the column UserID1, a nullable column separate from the key column UserID.
    /// </summary>
    [Column("UserID1", TypeName = "numeric(18, 0)")]
    public decimal? UserId1 { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }
}
