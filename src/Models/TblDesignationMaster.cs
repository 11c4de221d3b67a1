/*
 * Maps the keyless tbldesignationMaster table to DesId, DesName and Scaleofpay. EF Core can read
 * these rows but cannot insert, update or delete them through SaveChanges.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    [Keyless]
    [Table("tbldesignationMaster")]
    public class TbldesignationMaster
    {
        [Column("DesID")]
        public int? DesId { get; set; }

        [StringLength(50)]
        public string? DesName { get; set; }

        [Column("scaleofpay")]
        public int? Scaleofpay { get; set; }
    }
}
