/*
 * Describes one read-only row of invoice-level attributes. It carries the invoice id, mode of
 * payment, tax mode, cancel marker, salesman, type and cost-centre ids, user and system name, and
 * the effective and invoice dates. EF Core fills it from query results and does not track it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    [Keyless]
    public class VwStockTransferFilter
    {
        /// <summary>
        /// InvId is the only non-nullable numeric here, so a row with a NULL InvId cannot be
        /// materialized.
        /// </summary>
        [Column(TypeName = "numeric(18, 0)")]
        public decimal InvId { get; set; }
        [Column("MOP")]
        [StringLength(100)]
        [Unicode(false)]
        public string Mop { get; set; } = null!;
        [Column("TaxModeID", TypeName = "numeric(18, 0)")]
        public decimal? TaxModeId { get; set; }
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? Cancelled { get; set; }
        [Column("SalesManID", TypeName = "numeric(18, 0)")]
        public decimal? SalesManId { get; set; }
        [Column("VchTypeID", TypeName = "numeric(18, 0)")]
        public decimal? VchTypeId { get; set; }
        [Column("CCID", TypeName = "numeric(18, 0)")]
        public decimal? Ccid { get; set; }
        /// <summary>
        /// UserID maps to an int, unlike the numeric(18, 0) identifiers around it, so it reads from
        /// an integer column.
        /// </summary>
        [Column("UserID")]
        public int? UserId { get; set; }
        [Column("systemName")]
        [StringLength(50)]
        [Unicode(false)]
        public string SystemName { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? EffectiveDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? InvDate { get; set; }
    }
}
