/*
 * Maps tblofferbillwiseitem as a keyless, read-only entity with no navigation. Each row holds a
 * selling stock and item id, a free quantity, a fixed rate and a WhenBillAmtGreaterThan threshold.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblofferbillwiseitem")]
public class Tblofferbillwiseitem
{
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal? Id { get; set; }

    [Column("SellingStockID", TypeName = "numeric(18, 0)")]
    public decimal? SellingStockId { get; set; }

    public double? FreeQty { get; set; }

    public double? FixedRate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SellingItemId { get; set; }

    public double? WhenBillAmtGreaterThan { get; set; }
}
