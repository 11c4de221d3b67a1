/*
 * Describes one row of a stock history table or view for read-only Entity Framework Core queries;
 * each property maps one column, with attributes giving the SQL type, varchar length and column
 * name where it differs from the property. Because the class is keyless, EF Core never tracks its
 * instances, so rows can be read but not saved through SaveChanges, and identical rows come back
 * as separate objects.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class MyStockHistory
{
    /// <summary>
    /// The column name is upper case in the database, and numeric(18, 0) holds whole numbers only,
    /// so this decimal never carries a fractional part; being non-nullable, a NULL here makes
    /// reading the row throw.
    /// </summary>
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VchDate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? RefId { get; set; }

    [Column("ItemID")]
    public double? ItemId { get; set; }

    [Column("QtyIN")]
    public double? QtyIn { get; set; }

    public double? QtyOut { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BatchCode { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Expiry { get; set; }

    [Column("VchTypeID", TypeName = "numeric(8, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    public double? Prate { get; set; }

    public double? Srate { get; set; }

    [Column("CRate")]
    public double? Crate { get; set; }

    [Column("CRateTaxInclusive")]
    public double? CrateTaxInclusive { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    [Column("GodownID")]
    public int? GodownId { get; set; }

    [Column("STOCKHISID", TypeName = "numeric(18, 0)")]
    public decimal? Stockhisid { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Slno { get; set; }

    public double? CartonQtyIn { get; set; }

    public double? PackQtyIn { get; set; }

    public double? PieceQtyIn { get; set; }

    public double? CartonQtyOut { get; set; }

    public double? PackQtyOut { get; set; }

    public double? PieceQtyOut { get; set; }

    /// <summary>
    /// Unlike the other quantities these two are non-nullable doubles, so a row with NULL in either
    /// column cannot be read into this type.
    /// </summary>
    public double TotalPieceQtyIn { get; set; }

    public double TotalPieceQtyOut { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BaseBatchUnique { get; set; }

    public double? BaseBatchCrate { get; set; }

    public double? BaseBatchCrateTaxInclusive { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Vchtype { get; set; }

    [Column("uNIQUEID", TypeName = "numeric(18, 0)")]
    public decimal? UNiqueid { get; set; }

    [Column("BaseWACrate")]
    public double? BaseWacrate { get; set; }

    [Column("BaseWACrateTaxInclusive")]
    public double? BaseWacrateTaxInclusive { get; set; }

    [Column("BASEMRP")]
    public double? Basemrp { get; set; }

    /// <summary>
    /// Required varchar(150): null! only silences the nullable warning, and EF Core assigns the
    /// value when it reads each row.
    /// </summary>
    [StringLength(150)]
    [Unicode(false)]
    public string BatchUnique { get; set; } = null!;
}
