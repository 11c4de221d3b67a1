/*
 * Maps each tblArea row to an EF Core entity keyed by AreaID, with a unique index declared over
 * AreaID and Area together.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblArea")]
[Index("AreaId", "Area", Name = "CIDX_tblArea", IsUnique = true)]
public class TblArea
{
    [Key]
    [Column("AreaID")]
    public int AreaId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Area { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Remarks { get; set; }

    /// <summary>
    /// ParentID and HID are varchar(100) strings, not numbers, so comparing them with AreaId needs
    /// an explicit conversion.
    /// </summary>
    [Column("ParentID")]
    [StringLength(100)]
    [Unicode(false)]
    public string? ParentId { get; set; }

    [Column("HID")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Hid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    /// <summary>
    /// LastUpdateDate and LastUpdateTime are separate datetime columns, and each holds a full date
    /// and time value.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }
}
