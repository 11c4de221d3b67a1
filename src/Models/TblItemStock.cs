/*
 * Maps one stock batch row of the tblItemStock table for Entity Framework Core, holding its
 * prices, sale rates, unit conversions, serial numbers, quantities and last-purchase details, and
 * links it to its item through ItemId. The class-level Index attributes tell EF Core which columns
 * and column pairs are indexed and which must be unique. The class has no logic of its own, so
 * each rule below is kept by the database or by the code that fills these properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblItemStock")]
[Index("BatchUnique", Name = "AK_UniqueItemStockBatchUnique", IsUnique = true)]
[Index("BatchUnique", "UnitId", Name = "IX_UniqueBatchUniqueUnitID", IsUnique = true)]
[Index("ItemStockGroupId", "UnitId", Name = "IX_UniqueitemstockgroupidUnitID", IsUnique = true)]
[Index("ItemId", Name = "IX_tblItemStock_ItemID")]
[Index("ItemStockId", Name = "IX_tblItemStock_ItemStock")]
[Index("BatchUnique", Name = "IX_tblItemStock_batchunique")]
public partial class TblItemStock
{
    /// <summary>
    /// BatchUnique is the primary key, a varchar of up to 150 characters. It is also unique alone
    /// and together with UnitId, so two rows never share it. As a non-nullable string it has to be
    /// set before the entity is saved.
    /// </summary>
    [StringLength(150)]
    [Unicode(false)]
    [Key]
    public string BatchUnique { get; set; } = null!;

    /// <summary>
    /// ItemStockId is indexed but is neither unique nor the key, so several batch rows may carry
    /// the same value; numeric(18, 0) holds only whole numbers.
    /// </summary>
    [Column("ItemStockID", TypeName = "numeric(18, 0)")]
    public decimal ItemStockId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BatchCode { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    public double? Prate { get; set; }

    public double? Crate { get; set; }

    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    public double? Srate1Per { get; set; }

    public double? Srate2Per { get; set; }

    public double? Srate3Per { get; set; }

    public double? Srate4Per { get; set; }

    public double? Srate5Per { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? DiscMode { get; set; }

    [Column("UnitConvID", TypeName = "numeric(18, 0)")]
    public decimal? UnitConvId { get; set; }

    public double? UnitConversion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Expirydate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SerialNo1 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SerialNo2 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SerialNo3 { get; set; }

    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    public double? Qty { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ActiveStatus { get; set; }

    /// <summary>
    /// UnitId is a double, yet it is part of two unique indexes. For example, one ItemStockGroupId
    /// may appear once with UnitId 1 and once with UnitId 2, but never twice with the same unit.
    /// </summary>
    [Column("UnitID")]
    public double? UnitId { get; set; }

    public double? Unit1Conv { get; set; }

    public double? Unit2Conv { get; set; }

    public double? Unit3Conv { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? Unit2BatchUnique { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? Unit3BatchUnique { get; set; }

    public double? PieceQty { get; set; }

    public double? PackQty { get; set; }

    public double? CartonQty { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Unit3 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Unit2 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Unit1 { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemStockGroupId { get; set; }

    [Column("MRPPER")]
    public double? Mrpper { get; set; }

    [Column("BatchID", TypeName = "numeric(18, 0)")]
    public decimal? BatchId { get; set; }

    [Column("LastSupplierID", TypeName = "numeric(18, 0)")]
    public decimal? LastSupplierId { get; set; }

    [Column("lastInvDate", TypeName = "datetime")]
    public DateTime? LastInvDate { get; set; }

    [Column("lastInvNo")]
    [StringLength(100)]
    [Unicode(false)]
    public string? LastInvNo { get; set; }

    [Column("CRateTaxInclusive")]
    public double? CrateTaxInclusive { get; set; }

    public bool? ChkAutoCalc { get; set; }

    /// <summary>
    /// Navigation to the owning item, resolved through the ItemId foreign key. The matching
    /// collection on TblItemMaster is TblItemStocks, and this property stays null unless the query
    /// loads it.
    /// </summary>
    [ForeignKey("ItemId")]
    [InverseProperty("TblItemStocks")]
    public virtual TblItemMaster? Item { get; set; }
}
