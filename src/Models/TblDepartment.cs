/*
 * Maps tblDepartment rows to an entity keyed by DepartmentId. It holds a department name that must
 * be unique in the table, a description of up to 100 characters, and SystemName, UserId and
 * last-update audit columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    [Table("tblDepartment")]
    [Index("Department", Name = "IX_tblDepartment", IsUnique = true)]
    public class TblDepartment
    {
        [Key]
        [Column("DepartmentID", TypeName = "numeric(18, 0)")]
        public decimal DepartmentId { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? Department { get; set; }

        [StringLength(100)]
        [Unicode(false)]
        public string? Description { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? SystemName { get; set; }

        [Column("UserID", TypeName = "numeric(18, 0)")]
        public decimal? UserId { get; set; }

        /// <summary>
        /// Both last-update columns are nullable datetime, and this entity never fills them, so
        /// they are set by whatever code saves the row.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? LastUpdateDate { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? LastUpdateTime { get; set; }
    }
}
