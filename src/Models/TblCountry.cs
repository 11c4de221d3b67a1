/*
 * Maps tblCountry rows to an entity keyed by an int CountryId, with an optional country name of up
 * to 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models
{
    [Table("tblCountry")]
    public class TblCountry
    {
        [Key]
        [Column("CountryID")]
        public int CountryId { get; set; }

        [StringLength(50)]
        public string? Country { get; set; }
    }
}
