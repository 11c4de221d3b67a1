/*
 * Maps tblStates as a keyed state lookup table. It also exposes the vouchers, orders, purchases,
 * sales and stock journals that reference each state. Each collection is the principal side of a
 * relationship whose dependent type has a navigation named State.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// The unique indexes on State and StateCode let each state name and each code appear on at most
/// one row.
/// </summary>
[Index("State", Name = "IX_SN_tblStates", IsUnique = true)]
[Index("StateCode", Name = "IX_tblStates", IsUnique = true)]
[Table("tblStates")]
public class TblState
{
    [Key]
    [Column(TypeName = "numeric(18, 0)")]
    public decimal StateId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? StateCode { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? State { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? StateType { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Country { get; set; }

    /// <summary>
    /// Country text and CountryId sit side by side, and no relationship is declared for CountryId.
    /// </summary>
    [Column("CountryID", TypeName = "numeric(18, 0)")]
    public decimal? CountryId { get; set; }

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
    /// InverseProperty("State") names the navigation on the dependent type, not this class's own
    /// State string. The collections start as empty lists rather than null. Being virtual, they can
    /// be filled by lazy-loading proxies if that feature is enabled.
    /// </summary>
    [InverseProperty("State")]
    public virtual ICollection<TblAccVoucher> TblAccVouchers { get; set; } = new List<TblAccVoucher>();

    [InverseProperty("State")]
    public virtual ICollection<TblOrder> TblOrders { get; set; } = new List<TblOrder>();

    [InverseProperty("State")]
    public virtual ICollection<TblPurchase> TblPurchases { get; set; } = new List<TblPurchase>();

    [InverseProperty("State")]
    public virtual ICollection<TblSale> TblSales { get; set; } = new List<TblSale>();

    [InverseProperty("State")]
    public virtual ICollection<TblStockJournal> TblStockJournals { get; set; } = new List<TblStockJournal>();
}
