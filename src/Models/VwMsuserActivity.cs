/*
 * Maps a read-only view of per-user, per-date activity columns onto a keyless EF Core entity that
 * is queried but never tracked or saved.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    /// <summary>
    /// View for User Activity Statistics
    /// </summary>
    [Keyless]
    public class VwMsuserActivity
    {
        [StringLength(50)]
        [Unicode(false)]
        public string? UserName { get; set; }

        /// <summary>
        /// Non-nullable, so a NULL date makes materialization fail; the five int columns below stay
        /// null rather than turning into 0.
        /// </summary>
        [Column("date", TypeName = "datetime")]
        public DateTime Date { get; set; }

        public int? Delete { get; set; }

        public int? Insert { get; set; }

        public int? Update { get; set; }

        public int? Cancel { get; set; }

        public int? Print { get; set; }
    }
}
