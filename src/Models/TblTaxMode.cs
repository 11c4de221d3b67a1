/*
 * Maps tblTaxMode rows, each a named tax mode with a calculation id, sort order and active status,
 * and exposes the orders, purchases, repackings, sales and stock journals that reference it. Each
 * collection is paired by InverseProperty with a navigation named TaxMode on the dependent type.
 * That pairing tells EF Core which relationship the collection belongs to when a dependent could
 * reference this table more than once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblTaxMode")]
public class TblTaxMode
{
    [Key]
    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal TaxModeId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string TaxMode { get; set; }

    [Column("CalculationID", TypeName = "numeric(18, 0)")]
    public decimal? CalculationId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SortNo { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ActiveStatus { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    /// <summary>
    /// The collections start as empty lists, so code can enumerate them without a null check. EF
    /// Core fills them only when the related rows are loaded.
    /// </summary>
    [InverseProperty("TaxMode")]
    public virtual ICollection<TblOrder> TblOrders { get; set; } = new List<TblOrder>();

    [InverseProperty("TaxMode")]
    public virtual ICollection<TblPurchase> TblPurchases { get; set; } = new List<TblPurchase>();

    [InverseProperty("TaxMode")]
    public virtual ICollection<TblRepacking> TblRepackings { get; set; } = new List<TblRepacking>();

    [InverseProperty("TaxMode")]
    public virtual ICollection<TblSale> TblSales { get; set; } = new List<TblSale>();

    [InverseProperty("TaxMode")]
    public virtual ICollection<TblStockJournal> TblStockJournals { get; set; } = new List<TblStockJournal>();
}
