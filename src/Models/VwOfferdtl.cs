/*
 * Maps a read-only view that pairs offers with items, dates and quantities onto a keyless EF Core
 * entity that is queried but never saved.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    /// <summary>
    /// View for Offer Details Report
    /// </summary>
    [Keyless]
    public class VwOfferdtl
    {
        [Column("ID", TypeName = "numeric(18, 0)")]
        public decimal Id { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? OfferName { get; set; }

        [Column("itemid", TypeName = "numeric(18, 0)")]
        public decimal? Itemid { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? OfferStartDate { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? OfferEndDate { get; set; }

        /// <summary>
        /// Has no length or Unicode setting, so on SQL Server this maps to nvarchar(max), unlike
        /// the varchar columns around it.
        /// </summary>
        [Column("itemname")]
        public string? Itemname { get; set; }

        /// <summary>
        /// Non-nullable double, so a NULL quantity from the view makes EF Core fail to build the
        /// row.
        /// </summary>
        public double Qty { get; set; }
    }
}
