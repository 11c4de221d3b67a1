/*
 * Maps keyless TblCustBalance rows that pair Lid with a balance of two decimal places. EF Core can
 * read them but cannot track or save changes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    [Keyless]
    [Table("TblCustBalance")]
    public class TblCustBalance
    {
        [Column("LID")]
        public int? Lid { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal? CurrentBalance { get; set; }
    }
}
