/*
 * Maps VWStockReportConsolidated_PAR_ILS as a keyless EF Core entity whose properties, column
 * names and types match VwstockReportConsolidatedDes6e3 exactly, so a change to one row shape
 * usually has to be mirrored in the other. The Table attribute supplies the object name, which the
 * class name does not spell out in full. Each row holds item descriptors and grouping ids, then
 * nullable quantity and value pairs for each movement. EF Core reads these rows but does not track
 * or save them.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
[Table("VWStockReportConsolidated_PAR_ILS")]
public partial class VwstockReportConsolidatedParIl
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
