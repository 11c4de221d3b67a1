/*
 * Maps tblCurrencyConversion rows to an entity keyed by a numeric Id, pairing a currency name with
 * an exchange rate and a currency value, both optional doubles.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    [Table("tblCurrencyConversion")]
    public class TblCurrencyConversion
    {
        [Key]
        [Column("ID", TypeName = "numeric(18, 0)")]
        public decimal Id { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? CurrencyName { get; set; }

        public double? Exchangerate { get; set; }

        public double? CurrencyValue { get; set; }
    }
}
