/*
 * Maps tblBoardRateDetail rows as keyless EF Core entities, which EF Core queries but never tracks
 * or saves. InvID and ItemID are plain columns with no declared relation, so any join to other
 * tables must be written in the query.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblBoardRateDetail")]
[Keyless]
public class TblBoardRateDetail
{
    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal? InvId { get; set; }

    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BatchUnique { get; set; }

    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }
}
