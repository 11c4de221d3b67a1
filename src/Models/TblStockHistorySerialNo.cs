/*
 * Maps tblStockHistorySerialNo as a keyless EF Core entity, so its rows are read by queries but
 * never tracked or saved. Each row pairs a serial number with inward and outward quantities and
 * voucher, reference and cost centre ids.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblStockHistorySerialNo")]
public class TblStockHistorySerialNo
{
    [Column("StkHisID", TypeName = "numeric(18, 0)")]
    public decimal? StkHisId { get; set; }

    /// <summary>
    /// ItemId here is a decimal from numeric(18, 0), while TblStockHistory.ItemId is a double, so a
    /// join between the two compares across types.
    /// </summary>
    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string SerialNo { get; set; }

    [Column("QtyIN")]
    public double? QtyIn { get; set; }

    public double? QtyOut { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string VchType { get; set; }

    [Column("RefID", TypeName = "numeric(18, 0)")]
    public decimal? RefId { get; set; }

    [Column("VchTypeID", TypeName = "numeric(8, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }
}
