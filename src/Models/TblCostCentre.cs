/*
 * Maps tblCostCentre to a keyed entity. The voucher, order, purchase, repacking, sale and stock
 * journal types refer to its Ccid key through their Cc property, and each of these types is
 * exposed here as a collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblCostCentre")]
public partial class TblCostCentre
{
    [Key]
    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal Ccid { get; set; }

    [Column("CCName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Ccname { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string? InCharge { get; set; }

    /// <summary>
    /// Description1 has no length limit and maps to varchar(max); Description2 is nvarchar(50) and
    /// Description3 is varchar(500).
    /// </summary>
    [Unicode(false)]
    public string? Description1 { get; set; }

    [StringLength(50)]
    public string? Description2 { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? Description3 { get; set; }

    /// <summary>
    /// Blndamaged is numeric(18, 0), so it holds whole numbers only.
    /// </summary>
    [Column("BLNDAMAGED", TypeName = "numeric(18, 0)")]
    public decimal? Blndamaged { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    /// <summary>
    /// Each collection pairs with the Cc property on the named type and starts empty, so a new
    /// instance never has a null list. EF Core adds related rows to it when they are loaded.
    /// </summary>
    [InverseProperty("Cc")]
    public virtual ICollection<TblAccVoucher> TblAccVouchers { get; set; } = new List<TblAccVoucher>();

    [InverseProperty("Cc")]
    public virtual ICollection<TblOrder> TblOrders { get; set; } = new List<TblOrder>();

    [InverseProperty("Cc")]
    public virtual ICollection<TblPurchase> TblPurchases { get; set; } = new List<TblPurchase>();

    [InverseProperty("Cc")]
    public virtual ICollection<TblRepacking> TblRepackings { get; set; } = new List<TblRepacking>();

    [InverseProperty("Cc")]
    public virtual ICollection<TblSale> TblSales { get; set; } = new List<TblSale>();

    [InverseProperty("Cc")]
    public virtual ICollection<TblStockJournal> TblStockJournals { get; set; } = new List<TblStockJournal>();
}
