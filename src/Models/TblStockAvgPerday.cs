/*
 * Maps tblStockAvgPerday as a keyless type that EF Core reads untracked. Each row carries an item,
 * batch, date and CCID together with several nullable float rate columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// All four indexes are non-unique, so many rows may share an Id, ItemId, BatchUnique or VchDate;
/// the indexes only speed up filters on those columns.
/// </summary>
[Keyless]
[Index("Id", Name = "IX_ID")]
[Index("BatchUnique", Name = "IX_tblStockAvgPerday_BatchUnuque")]
[Index("ItemId", Name = "IX_tblStockAvgPerday_ItemID")]
[Index("VchDate", Name = "IX_tblStockAvgPerday_VchDate")]
[Table("tblStockAvgPerday")]
public class TblStockAvgPerday
{
    [Column("id", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BatchUnique { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VchDate { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    /// <summary>
    /// Rate columns are nullable floats, and an Average over them skips nulls instead of counting
    /// them as zero.
    /// </summary>
    [Column("WAPrate")]
    public double? Waprate { get; set; }

    [Column("WACrate")]
    public double? Wacrate { get; set; }

    [Column("WASrate")]
    public double? Wasrate { get; set; }

    [Column("WAMRP")]
    public double? Wamrp { get; set; }

    [Column("WACrateTaxInclusive")]
    public double? WacrateTaxInclusive { get; set; }
}
