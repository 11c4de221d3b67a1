/*
 * Maps a read-only view of ledger balances onto a keyless EF Core entity that can be queried but
 * not tracked or saved.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    /// <summary>
    /// View for Negative Ledger Balances
    /// </summary>
    [Keyless]
    public class VwNegativeLedger
    {
        [Column("LAliasName")]
        [StringLength(50)]
        [Unicode(false)]
        public string? LaliasName { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? AccountGroup { get; set; }

        public double? Balance { get; set; }

        /// <summary>
        /// At most two non-Unicode characters and required by EF Core; null! only silences the
        /// compiler until a row is read.
        /// </summary>
        [StringLength(2)]
        [Unicode(false)]
        public string DrCr { get; set; } = null!;

        [Column("LID", TypeName = "decimal(18, 0)")]
        public decimal? Lid { get; set; }
    }
}
