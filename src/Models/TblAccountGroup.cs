/*
 * Maps the tblAccountGroup table. It is the only entity in this set with a key, so EF Core can
 * track, insert and update its rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblAccountGroup")]
[Index("AccountGroupId", Name = "AK_UniqueAccountGroupId", IsUnique = true)]
[Index("AccountGroup", Name = "IX_tblAccountGroup", IsUnique = true)]
[Index("AccountGroup", Name = "IX_tblAccountGroupII", IsUnique = true)]
[Index("AccountGroupId", Name = "IX_tblAccountGroupPK", IsUnique = true)]
public partial class TblAccountGroup
{
    /// <summary>
    /// AccountGroupId is the key and has two unique indexes of its own. AccountGroup carries two
    /// more, so the database rejects a second group with the same name.
    /// </summary>
    [Key]
    [Column("AccountGroupID")]
    public int AccountGroupId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? AccountGroup { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Nature { get; set; }

    /// <summary>
    /// MaintainBudget, SortOrder and ParentId are numeric(18, 0), which holds whole numbers only,
    /// while the key is int.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? MaintainBudget { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SortOrder { get; set; }

    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    [Column("HID")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Hid { get; set; }

    [Column("ACTIVESTATUS")]
    public int? Activestatus { get; set; }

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
