/*
 * Maps a keyless EF Core entity: nullable item id, QOH, batch code and batch-unique text, CCID,
 * expiry and MRP. EF Core can query these rows but cannot track, update or insert them.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
public partial class VwStockQtyCcid
{
    /// <summary>
    /// ItemId is a double here, while Vwstockqty.Itemid is a numeric decimal, so joining the two
    /// needs a conversion.
    /// </summary>
    [Column("ItemID")]
    public double? ItemId { get; set; }

    [Column("QOH")]
    public double? Qoh { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BatchCode { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Expiry { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? BatchUnique { get; set; }
}
