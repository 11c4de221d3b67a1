/*
 * Maps tblCurrency rows to an Entity Framework Core entity keyed by CurrencyId, with symbols, a
 * conversion value and audit columns. Six collection navigations list the vouchers, orders,
 * purchases, repackings, sales and stock journals that refer to a currency.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    /// <summary>
    /// IX_tblCurrency makes FormalName unique, so saving a second currency with a name that already
    /// exists fails at SaveChanges.
    /// </summary>
    [Table("tblCurrency")]
    [Index("FormalName", Name = "IX_tblCurrency", IsUnique = true)]
    public class TblCurrency
    {
        [Key]
        [Column("CurrencyID", TypeName = "numeric(18, 0)")]
        public decimal CurrencyId { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? FormalName { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? MajorSymbol { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? MinirSymbol { get; set; }

        public double? Conversion { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? Description { get; set; }

        [StringLength(20)]
        [Unicode(false)]
        public string? CurrencySymbol { get; set; }

        [Column("blnMillion", TypeName = "numeric(18, 0)")]
        public decimal? BlnMillion { get; set; }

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
        /// Each InverseProperty names the Currency navigation on the other entity, which pairs it
        /// with this collection so EF Core sees both ends as one relationship and not two. The
        /// collections start as empty lists, so code working with a new currency can add to them
        /// without a null check.
        /// </summary>
        [InverseProperty("Currency")]
        public virtual ICollection<TblAccVoucher> TblAccVouchers { get; set; } = new List<TblAccVoucher>();

        [InverseProperty("Currency")]
        public virtual ICollection<TblOrder> TblOrders { get; set; } = new List<TblOrder>();

        [InverseProperty("Currency")]
        public virtual ICollection<TblPurchase> TblPurchases { get; set; } = new List<TblPurchase>();

        [InverseProperty("Currency")]
        public virtual ICollection<TblRepacking> TblRepackings { get; set; } = new List<TblRepacking>();

        [InverseProperty("Currency")]
        public virtual ICollection<TblSale> TblSales { get; set; } = new List<TblSale>();

        [InverseProperty("Currency")]
        public virtual ICollection<TblStockJournal> TblStockJournals { get; set; } = new List<TblStockJournal>();
    }
}
