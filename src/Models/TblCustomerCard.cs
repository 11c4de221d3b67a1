/*
 * Maps tblCustomerCard rows to an entity keyed by CustomerCardId. Each card string gets a
 * ValidFrom–ValidTo window along with sales-value and point figures.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    /// <summary>
    /// The unique index on Customercard stops two rows from holding the same card text.
    /// </summary>
    [Table("tblCustomerCard")]
    [Index("Customercard", Name = "IX_tblCustomerCard", IsUnique = true)]
    public class TblCustomerCard
    {
        [Key]
        [Column("CustomerCardID", TypeName = "numeric(18, 0)")]
        public decimal CustomerCardId { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? Customercard { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? ValidFrom { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? ValidTo { get; set; }

        public double? SalesValue { get; set; }

        [Column("PointforSV")]
        public double? PointforSv { get; set; }

        [Column("targetPoints")]
        public double? TargetPoints { get; set; }
    }
}
