/*
 * Maps tblOnlineProducts as a keyless, read-only entity. It pairs an online product's name, type
 * and variation list with numeric ids and flag columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblOnlineProducts")]
public class TblOnlineProduct
{
    /// <summary>
    /// UniqueId is not nullable, so a NULL in the UniqueID column would make materializing the row
    /// throw.
    /// </summary>
    [Column("UniqueID", TypeName = "numeric(18, 0)")]
    public decimal UniqueId { get; set; }

    [Unicode(false)]
    public string? ProductName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ProductType { get; set; }

    /// <summary>
    /// With no StringLength, this column and ProductName map to non-Unicode varchar(max).
    /// </summary>
    [Column("VariationIDS")]
    [Unicode(false)]
    public string? VariationIds { get; set; }

    [Column("OnlineresponseID", TypeName = "numeric(18, 0)")]
    public decimal? OnlineresponseId { get; set; }

    [Column("SoftwareItemID", TypeName = "numeric(18, 0)")]
    public decimal? SoftwareItemId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnUploaded { get; set; }

    [Column("blnStoreRate", TypeName = "numeric(18, 0)")]
    public decimal? BlnStoreRate { get; set; }

    [Column("blninventory", TypeName = "numeric(18, 0)")]
    public decimal? Blninventory { get; set; }
}
