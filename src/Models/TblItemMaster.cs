/*
 * Maps tblItemMaster, the item table keyed by ItemId, with pricing, discount, online-listing,
 * image and custom-label columns. Instances are tracked and can be saved. Reference navigations
 * link each item to TblCategory, TblHsncode, TblManufacturer, TblProductGroup and TblUnit through
 * the matching id columns, and TblItemStocks holds the item's stock rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblItemMaster")]
[Index("ItemId", Name = "AK_UniqueItemId", IsUnique = true)]
[Index("ItemCode", Name = "IX_tblItemMaster", IsUnique = true)]
public partial class TblItemMaster
{
    [Key]
    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal ItemId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? ItemCode { get; set; }

    /// <summary>
    /// ItemName is required and has no StringLength, so it maps to an unbounded Unicode column;
    /// null! only silences the nullable warning until EF Core or the caller sets it.
    /// </summary>
    public string ItemName { get; set; } = null!;

    [Column("CategoryID", TypeName = "numeric(18, 0)")]
    public decimal? CategoryId { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Description { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Unit { get; set; }

    /// <summary>
    /// MRP is a money column read as a decimal, while the online price columns further down are
    /// doubles.
    /// </summary>
    [Column("MRP", TypeName = "money")]
    public decimal? Mrp { get; set; }

    [Column("ROL")]
    public double? Rol { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Rack { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Manufacturer { get; set; }

    /// <summary>
    /// ActiveStatus and BlnExpiry are numeric(1, 0), so each holds a single digit from -9 to 9
    /// rather than a bool.
    /// </summary>
    [Column(TypeName = "numeric(1, 0)")]
    public decimal? ActiveStatus { get; set; }

    public int? IntLocal { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ProductType { get; set; }

    [Column("ProductTypeID")]
    public double? ProductTypeId { get; set; }

    [Column("LedgerID", TypeName = "numeric(18, 0)")]
    public decimal? LedgerId { get; set; }

    [Column("UNITID", TypeName = "numeric(18, 0)")]
    public decimal? Unitid { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Notes { get; set; }

    [Column("agentCommPer")]
    public double? AgentCommPer { get; set; }

    public int? Coolie { get; set; }

    [Column("FinishedGoodID")]
    public int? FinishedGoodId { get; set; }

    public double? MinRate { get; set; }

    public double? MaxRate { get; set; }

    [Column("PLUNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Pluno { get; set; }

    [Column("HSNID", TypeName = "numeric(18, 0)")]
    public decimal? Hsnid { get; set; }

    [Column("iCatDiscPer")]
    public double? ICatDiscPer { get; set; }

    [Column("IPGDiscPer")]
    public double? IpgdiscPer { get; set; }

    public double? ImanDiscPer { get; set; }

    /// <summary>
    /// ItemNameUniCode and ItemCodeUniCode omit Unicode(false) and so map to Unicode columns,
    /// unlike ItemCode, which is non-Unicode.
    /// </summary>
    [StringLength(500)]
    public string? ItemNameUniCode { get; set; }

    public double? Minqty { get; set; }

    [Column("MNFID", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    [StringLength(50)]
    public string? ItemCodeUniCode { get; set; }

    [Column("UPC")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Upc { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BatchMode { get; set; }

    [Column("blnExpiry", TypeName = "numeric(1, 0)")]
    public decimal? BlnExpiry { get; set; }

    public double? Qty { get; set; }

    public double? MaxQty { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? IntNoOrWeight { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    [Column("WebItemID", TypeName = "numeric(18, 0)")]
    public decimal? WebItemId { get; set; }

    [Column("onlinemrp")]
    public double? Onlinemrp { get; set; }

    [Column("onlineprice")]
    public double? Onlineprice { get; set; }

    [Column("onlinewholesalePrice")]
    public double? OnlinewholesalePrice { get; set; }

    [Column("onlineofferPrice")]
    public double? OnlineofferPrice { get; set; }

    [Column("onlineofferStartOn", TypeName = "datetime")]
    public DateTime? OnlineofferStartOn { get; set; }

    [Column("onlineofferExpOn", TypeName = "datetime")]
    public DateTime? OnlineofferExpOn { get; set; }

    [Column("onlineminimumQuantity")]
    public double? OnlineminimumQuantity { get; set; }

    [Column("onlinerating", TypeName = "numeric(18, 0)")]
    public decimal? Onlinerating { get; set; }

    [Column("onlinewarrantyterms")]
    [Unicode(false)]
    public string? Onlinewarrantyterms { get; set; }

    [Column("DepartmentID", TypeName = "numeric(18, 0)")]
    public decimal? DepartmentId { get; set; }

    /// <summary>
    /// CCIDS is an unbounded string rather than a foreign key, so no navigation property is built
    /// from it.
    /// </summary>
    [Column("CCIDS")]
    public string? Ccids { get; set; }

    [StringLength(255)]
    public string? Name { get; set; }

    /// <summary>
    /// Data stores bytes of unbounded length; IsCompressed and ImgType are separate columns, and
    /// this class performs no compression or conversion itself.
    /// </summary>
    public byte[]? Data { get; set; }

    public int? IsCompressed { get; set; }

    [StringLength(255)]
    public string? ImgType { get; set; }

    public string? Datajpg { get; set; }

    public string? CustomlabelName { get; set; }

    public string? Customlabel2Name { get; set; }

    public string? CustomName1 { get; set; }

    public string? CustomName2 { get; set; }

    public double? StockGrpId { get; set; }

    [Column("blnSerialEnable")]
    public bool? BlnSerialEnable { get; set; }

    /// <summary>
    /// Each reference navigation follows the id column named in ForeignKey and is paired by
    /// InverseProperty with a TblItemMasters collection on the other entity, so EF Core treats both
    /// ends as one relationship.
    /// </summary>
    [ForeignKey("CategoryId")]
    [InverseProperty("TblItemMasters")]
    public virtual TblCategory? Category { get; set; }

    [ForeignKey("Hsnid")]
    [InverseProperty("TblItemMasters")]
    public virtual TblHsncode? Hsn { get; set; }

    [ForeignKey("Mnfid")]
    [InverseProperty("TblItemMasters")]
    public virtual TblManufacturer? Mnf { get; set; }

    [ForeignKey("Pgid")]
    [InverseProperty("TblItemMasters")]
    public virtual TblProductGroup? Pg { get; set; }

    /// <summary>
    /// Starts as an empty list so code can add or enumerate stock rows without a null check; each
    /// TblItemStock points back through its Item property.
    /// </summary>
    [InverseProperty("Item")]
    public virtual ICollection<TblItemStock> TblItemStocks { get; set; } = new List<TblItemStock>();

    /// <summary>
    /// The name UnitNavigation avoids clashing with the Unit text property; the link follows
    /// Unitid, and nothing here keeps the Unit text in step with the linked unit.
    /// </summary>
    [ForeignKey("Unitid")]
    [InverseProperty("TblItemMasters")]
    public virtual TblUnit? UnitNavigation { get; set; }
}
