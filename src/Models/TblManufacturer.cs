/*
 * Maps tblManufacturer to a tracked entity keyed on MnfId, with unique indexes declared on MnfId
 * and MnfName. Each manufacturer has a collection of the TblItemMaster rows that reference it
 * through their Mnf navigation.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Table("tblManufacturer")]
[Index("MnfId", Name = "AK_UniqueManufacturerId", IsUnique = true)]
[Index("MnfName", Name = "IX_tblManufacturer", IsUnique = true)]
public partial class TblManufacturer
{
    [Key]
    [Column("MnfID", TypeName = "numeric(18, 0)")]
    public decimal MnfId { get; set; }

    /// <summary>
    /// Because of the unique index on MnfName, a schema built from this model rejects two
    /// manufacturers with the same name.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string MnfName { get; set; }

    public double? DiscPer { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    [Column("onlineMnfID", TypeName = "numeric(18, 0)")]
    public decimal? OnlineMnfId { get; set; }

    /// <summary>
    /// The collection starts empty on a new instance, so related items can be added without a null
    /// check.
    /// </summary>
    [InverseProperty("Mnf")]
    public virtual ICollection<TblItemMaster> TblItemMasters { get; set; } = new List<TblItemMaster>();
}
