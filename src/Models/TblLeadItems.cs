/*
 * Maps the item lines of tblLeadItems as a keyless EF Core type, giving each line its lead header
 * and detail ids, unit, quantity, rate, IGST percentage and net amount. The rows are readable in
 * queries but not tracked for saves.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblLeadItems")]
public partial class TblLeadItem
{
    [Column("LeadHeaderID")]
    public int? LeadHeaderId { get; set; }

    [Column("LeadDetailID")]
    public int? LeadDetailId { get; set; }

    [StringLength(255)]
    public string? ItemName { get; set; }

    [StringLength(50)]
    public string? ItemCode { get; set; }

    [StringLength(50)]
    public string? Unit { get; set; }

    /// <summary>
    /// Quantity is an int, so it cannot hold fractional quantities, while the money columns use
    /// decimal(18, 2).
    /// </summary>
    public int? Quantity { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Rate { get; set; }

    [Column("IGSTTaxPercentage", TypeName = "decimal(18, 2)")]
    public decimal? IgsttaxPercentage { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? NetAmount { get; set; }

    [Column("ItemID")]
    public int? ItemId { get; set; }

    [Column("UnitID")]
    public int? UnitId { get; set; }

    [Column("SType")]
    [StringLength(50)]
    public string? Stype { get; set; }
}
