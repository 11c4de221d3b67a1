/*
 * Maps rows of item lookup data into a keyless EF Core type: codes, names, category, product
 * group, manufacturer, rack, AvgPrate, AvgSrate1, Mrp, Qoh and product type. Rows are read-only
 * query results; EF Core never tracks them, so edits to an instance are not saved.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwItemSubWindow
{
    /// <summary>
    /// The only non-nullable property here, so a row with NULL ItemID makes EF Core throw while
    /// materializing; every other column may be NULL.
    /// </summary>
    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    public string? ItemName { get; set; }

    [Column(TypeName = "numeric(1, 0)")]
    public decimal? ActiveStatus { get; set; }

    /// <summary>
    /// Left as nvarchar by omitting Unicode(false), whereas ItemCode and the other text columns
    /// here are varchar.
    /// </summary>
    [StringLength(50)]
    public string? ItemCodeUniCode { get; set; }

    [StringLength(500)]
    public string? ItemNameUniCode { get; set; }

    [Column("UPC")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Upc { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Category { get; set; }

    [Column("PGName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Pgname { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? MnfName { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Description { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Rack { get; set; }

    [Column("AvgPRate")]
    public double? AvgPrate { get; set; }

    [Column("AvgSRate1")]
    public double? AvgSrate1 { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    [Column("PLUNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Pluno { get; set; }

    /// <summary>
    /// A NULL in the column becomes null, not 0, so any total over Qoh must decide how to treat
    /// missing values.
    /// </summary>
    [Column("QOH")]
    public double? Qoh { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ProductType { get; set; }

    [Column("ProductTypeID")]
    public double? ProductTypeId { get; set; }
}
