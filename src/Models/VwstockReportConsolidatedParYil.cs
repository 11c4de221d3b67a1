/*
 * Maps each row of the VWStockReportConsolidated_PAR_YIL database view to a read-only Entity
 * Framework Core record holding item identifiers, descriptive text and per-item stock figures:
 * opening, sales, purchase, return, note, other in and out movements, and balance, each as a
 * quantity and a value. [Keyless] tells EF Core the view has no primary key, so rows can only be
 * queried, never tracked, updated or found by key. Every property is nullable, so a NULL in any
 * column reads as null instead of throwing.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("VWStockReportConsolidated_PAR_YIL")]
public partial class VwstockReportConsolidatedParYil
{
    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? ItemName { get; set; }

    [Column("itemcode")]
    [StringLength(1000)]
    [Unicode(false)]
    public string? Itemcode { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? ProductGroup { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? ProductType { get; set; }

    /// <summary>
    /// DepartmentID and PGID are mapped as varchar text here, while the ids beside them are
    /// numeric(18, 0) decimals, so matching them against numeric ids needs a conversion.
    /// </summary>
    [Column("DepartmentID")]
    [StringLength(1000)]
    [Unicode(false)]
    public string? DepartmentId { get; set; }

    [Column("PGID")]
    [StringLength(1000)]
    [Unicode(false)]
    public string? Pgid { get; set; }

    [Column("CategoryID", TypeName = "numeric(18, 0)")]
    public decimal? CategoryId { get; set; }

    [Column("SupplierID", TypeName = "numeric(18, 0)")]
    public decimal? SupplierId { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Category { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Manufacturer { get; set; }

    [Column("MnfID", TypeName = "numeric(18, 0)")]
    public decimal? MnfId { get; set; }

    /// <summary>
    /// Stock figures are double?, so sums over them carry floating-point rounding, and a null
    /// figure must be handled before arithmetic.
    /// </summary>
    public double? BalanceQty { get; set; }

    public double? BalanceValue { get; set; }

    public double? OpeningQty { get; set; }

    public double? OpeningValue { get; set; }

    public double? SalesQty { get; set; }

    public double? SalesValue { get; set; }

    public double? PurchaseQty { get; set; }

    public double? PurchaseValue { get; set; }

    [Column("SRetQty")]
    public double? SretQty { get; set; }

    [Column("SRetValue")]
    public double? SretValue { get; set; }

    public double? PretQty { get; set; }

    public double? PretValue { get; set; }

    public double? RecNoteQty { get; set; }

    public double? RecnoteVal { get; set; }

    public double? DeliNoteQty { get; set; }

    public double? DeliNoteVal { get; set; }

    [Column("OtherQtyIN")]
    public double? OtherQtyIn { get; set; }

    [Column("OtherOUTVal")]
    public double? OtherOutval { get; set; }

    [Column("OtherINVal")]
    public double? OtherInval { get; set; }

    public double? OtherQtyOut { get; set; }

    [Column("vchtypeid")]
    public int? Vchtypeid { get; set; }
}
