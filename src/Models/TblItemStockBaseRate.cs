/*
 * Maps rows of tblItemStockBaseRate, which hold per-item and per-cost-centre quantities split into
 * carton, pack and piece counts, along with a WAC rate, MRP and batch references. It is a plain EF
 * Core entity with no navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblItemStockBaseRate")]
public partial class TblItemStockBaseRate
{
    [Key]
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Unit1 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Unit2 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Unit3 { get; set; }

    [Column("QTY")]
    public double? Qty { get; set; }

    public double? CartonQty { get; set; }

    public double? PackQty { get; set; }

    public double? PieceQty { get; set; }

    [Column("WACrate")]
    public double? Wacrate { get; set; }

    /// <summary>
    /// BaseItemStockId, ItemStockGroupId and BaseBatchUnique are plain values, not foreign keys, so
    /// any join to TblItemStock has to be written in the query. BaseBatchUnique holds at most 50
    /// characters.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BaseItemStockId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemStockGroupId { get; set; }

    [Column("BaseMRP")]
    public double? BaseMrp { get; set; }

    [Column("BaseWACRateTaxInclusive")]
    public double? BaseWacrateTaxInclusive { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BaseBatchUnique { get; set; }
}
