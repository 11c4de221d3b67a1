/*
 * Maps tblItemHistory rows, each carrying in and out quantities for an item together with voucher,
 * batch, rate, expiry, supplier and cost-centre fields. The class is keyless, so EF Core reads
 * rows without tracking them and cannot save changes to them. The Index attributes name the
 * table's indexes on ItemId, VchDate, BatchUnique, RefId and UniqueId. A row can load its cost
 * centre through Cc, which is matched on Ccid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblItemHistory")]
[Index("ItemId", Name = "IX_ItemID")]
[Index("VchDate", Name = "IX_VchDate")]
[Index("BatchUnique", Name = "IX_tblItemHistory")]
[Index("RefId", Name = "IX_tblItemHistory_1")]
[Index("UniqueId", Name = "IX_tblItemHistory_2")]
public partial class TblItemHistory
{
    /// <summary>
    /// ID is an ordinary column here, not a key, so EF Core does not use it to tell rows apart.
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

    [Column("MRP")]
    public double? Mrp { get; set; }

    [Column("GodownID")]
    public int? GodownId { get; set; }

    [Column("STOCKHISID", TypeName = "numeric(18, 0)")]
    public decimal? Stockhisid { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Slno { get; set; }

    /// <summary>
    /// Quantities are split into carton, pack and piece counts for each direction, and
    /// TotalPieceQtyIn and TotalPieceQtyOut hold piece totals in their own columns; nothing in this
    /// class derives one from the others.
    /// </summary>
    public double? CartonQtyIn { get; set; }

    public double? PackQtyIn { get; set; }

    public double? PieceQtyIn { get; set; }

    public double? CartonQtyOut { get; set; }

    public double? PackQtyOut { get; set; }

    public double? PieceQtyOut { get; set; }

    public double? TotalPieceQtyIn { get; set; }

    public double? TotalPieceQtyOut { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BaseBatchUnique { get; set; }

    public double? BaseBatchCrate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Vchtype { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Blncancel { get; set; }

    [Column("UniqueID", TypeName = "numeric(18, 0)")]
    public decimal? UniqueId { get; set; }

    [Column("CRateTaxInclusive")]
    public double? CrateTaxInclusive { get; set; }

    [Column("lastInvNo")]
    [StringLength(150)]
    [Unicode(false)]
    public string? LastInvNo { get; set; }

    [Column("lastInvDate", TypeName = "datetime")]
    public DateTime? LastInvDate { get; set; }

    [Column("LastSupplierID", TypeName = "numeric(18, 0)")]
    public decimal? LastSupplierId { get; set; }

    [Column("BaseWACrate")]
    public double? BaseWacrate { get; set; }

    [Column("BaseWACrateTaxInclusive")]
    public double? BaseWacrateTaxInclusive { get; set; }

    [Column("BASEMRP")]
    public double? Basemrp { get; set; }

    [Column("SupplierID", TypeName = "numeric(18, 0)")]
    public decimal? SupplierId { get; set; }

    public double? BaseBatchCrateTaxInclusive { get; set; }

    [Column("blnUpdateForMobileSync", TypeName = "numeric(18, 0)")]
    public decimal? BlnUpdateForMobileSync { get; set; }

    /// <summary>
    /// BatchUnique is the only non-nullable text column; null! leaves it unset on new objects until
    /// EF Core fills it when reading rows.
    /// </summary>
    [StringLength(150)]
    [Unicode(false)]
    public string BatchUnique { get; set; } = null!;

    /// <summary>
    /// Loads the cost centre whose key equals Ccid; it stays null when Ccid is null or the
    /// navigation was not loaded with the query.
    /// </summary>
    [ForeignKey("Ccid")]
    public virtual TblCostCentre? Cc { get; set; }
}
