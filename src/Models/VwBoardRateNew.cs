/*
 * Maps a view row holding an item batch's five selling rates and MRP for a cost centre and invoice
 * date. The class is keyless, so Entity Framework Core reads these rows without tracking them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwBoardRateNew
{
    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [Column("itemid", TypeName = "numeric(18, 0)")]
    public decimal? Itemid { get; set; }

    /// <summary>
    /// StringLength(50) and Unicode(false) describe a varchar(50) column.
    /// </summary>
    [Column("batchunique")]
    [StringLength(50)]
    [Unicode(false)]
    public string Batchunique { get; set; } = null!;

    [Column("ccid", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Invdate { get; set; }

    /// <summary>
    /// The five rates are separate nullable double columns, so a missing rate reads as null rather
    /// than zero.
    /// </summary>
    [Column("srate1")]
    public double? Srate1 { get; set; }

    [Column("srate2")]
    public double? Srate2 { get; set; }

    [Column("srate3")]
    public double? Srate3 { get; set; }

    [Column("srate4")]
    public double? Srate4 { get; set; }

    [Column("srate5")]
    public double? Srate5 { get; set; }

    [Column("mrp")]
    public double? Mrp { get; set; }
}
