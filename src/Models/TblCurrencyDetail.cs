/*
 * Maps tblCurrencyDetail rows to an entity keyed by CurrencyDetailId, recording a conversion value
 * against a CurrencyId and a VchDate, along with audit columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    [Table("tblCurrencyDetail")]
    public class TblCurrencyDetail
    {
        [Key]
        [Column("CurrencyDetailID", TypeName = "numeric(18, 0)")]
        public decimal CurrencyDetailId { get; set; }

        /// <summary>
        /// This class declares no navigation to a currency, so reaching the related currency row
        /// means querying by this value.
        /// </summary>
        [Column("CurrencyID", TypeName = "numeric(18, 0)")]
        public decimal? CurrencyId { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? VchDate { get; set; }

        public double? Conversion { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? SystemName { get; set; }

        [Column("UserID", TypeName = "numeric(18, 0)")]
        public decimal? UserId { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? LastUpdateDate { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? LastUpdateTime { get; set; }
    }
}
