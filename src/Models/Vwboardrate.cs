/*
 * Maps a view row with an item batch's five selling rates and MRP for a cost centre and invoice
 * date, like VwBoardRateNew but with ItemId nullable and no InvId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class Vwboardrate
{
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string BatchUnique { get; set; } = null!;

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Invdate { get; set; }

    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    /// <summary>
    /// The property is spelled MrP, and with no Column attribute that spelling is the column name
    /// EF Core uses.
    /// </summary>
    public double? MrP { get; set; }
}
