/*
 * Maps rows of the keyless SearchTMP table for reading through EF Core. Each row holds an integer
 * AreaId with area name and remarks, string ParentId and Hid values, and system, user and
 * last-update stamps. Without a key, EF cannot track or save these rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
namespace ERP54Reports.Models
{
    [Keyless]
    [Table("SearchTMP")]
    public class SearchTmp
    {
        [Column("AreaID")]
        public int AreaId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Area { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Remarks { get; set; }
        /// <summary>
        /// ParentId and Hid are non-Unicode text of up to 100 characters, not numbers like AreaId,
        /// so joins against numeric IDs need a conversion.
        /// </summary>
        [Column("ParentID")]
        [StringLength(100)]
        [Unicode(false)]
        public string ParentId { get; set; }
        [Column("HID")]
        [StringLength(100)]
        [Unicode(false)]
        public string Hid { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string SystemName { get; set; }
        [Column("UserID", TypeName = "numeric(18, 0)")]
        public decimal? UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastUpdateDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastUpdateTime { get; set; }
    }
}
