/*
 * Maps keyless tblCustMnfDisc rows that link Lid and MnfId to a DiscPer value. EF Core can read
 * them but cannot save them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    [Keyless]
    [Table("tblCustMnfDisc")]
    public class TblCustMnfDisc
    {
        [Column("LID", TypeName = "numeric(18, 0)")]
        public decimal? Lid { get; set; }

        [Column("MnfID", TypeName = "numeric(18, 0)")]
        public decimal? MnfId { get; set; }

        /// <summary>
        /// UniQueId is non-nullable, yet Keyless tells EF Core to use no key at all.
        /// </summary>
        [Column("UniQueID", TypeName = "numeric(18, 0)")]
        public decimal UniQueId { get; set; }

        public double? DiscPer { get; set; }
    }
}
