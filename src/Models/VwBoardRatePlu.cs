/*
 * Maps a view row listing an item's code, name, PLU number, MRP, five selling rates, unit,
 * quantity on hand and batch. The class is keyless, so the rows are read-only.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwBoardRatePlu
{
    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string ItemCode { get; set; } = null!;

    public string ItemName { get; set; } = null!;

    [Column("PLUNumber")]
    [StringLength(50)]
    [Unicode(false)]
    public string Plunumber { get; set; } = null!;

    /// <summary>
    /// Unlike the rates in VwBoardRateNew and Vwboardrate, MRP and the five rates here are
    /// non-nullable doubles, so a NULL in any of them would fail to load.
    /// </summary>
    [Column("MRP")]
    public double Mrp { get; set; }

    [Column("SRATE1")]
    public double Srate1 { get; set; }

    [Column("SRATE2")]
    public double Srate2 { get; set; }

    [Column("SRATE3")]
    public double Srate3 { get; set; }

    [Column("SRATE4")]
    public double Srate4 { get; set; }

    [Column("SRATE5")]
    public double Srate5 { get; set; }

    /// <summary>
    /// Unit is the only nullable numeric property in this class.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Unit { get; set; }

    [Column("QOH")]
    public double Qoh { get; set; }

    /// <summary>
    /// BatchUnique allows 150 characters here, against 50 in VwBoardRateNew.
    /// </summary>
    [StringLength(150)]
    [Unicode(false)]
    public string BatchUnique { get; set; } = null!;
}
