/*
 * Maps the tblStockHistory table as a keyless EF Core entity whose rows carry voucher, item,
 * quantity, batch, expiry, cost centre and godown columns. Nullable properties mirror nullable
 * columns. The StringLength and Unicode(false) attributes set the varchar column lengths.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// With Keyless, EF Core reads these rows through queries without tracking them, and SaveChanges
/// cannot insert, update or delete them. Id is therefore an ordinary column, not a key, and EF does
/// nothing to stop duplicate values.
/// </summary>
[Keyless]
[Table("tblStockHistory")]
public class TblStockHistory
{
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string VchType { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VchDate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? RefId { get; set; }

    /// <summary>
    /// With no TypeName, ItemID maps to a float column and is read as double, unlike the
    /// numeric(18, 0) ids beside it, so comparing it with a decimal id needs a conversion.
    /// </summary>
    [Column("ItemID")]
    public double? ItemId { get; set; }

    public double? Qty { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string BatchCode { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Expiry { get; set; }

    [Column("VchTypeID", TypeName = "numeric(8, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("GodownID")]
    public int? GodownId { get; set; }

    [Column("STOCKHISID", TypeName = "numeric(18, 0)")]
    public decimal? Stockhisid { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Slno { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemStockId { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string BatchUnique { get; set; }
}
