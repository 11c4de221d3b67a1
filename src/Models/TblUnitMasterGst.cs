/*
 * Maps tblUnitMasterGST rows, keyed by the GST unit name string, each carrying a numeric UnitId
 * that is not itself a key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblUnitMasterGST")]
public class TblUnitMasterGst
{
    [Column("UnitID", TypeName = "numeric(18, 0)")]
    public decimal UnitId { get; set; }

    [Key]
    [Column("UnitNameGST")]
    [StringLength(50)]
    public string UnitNameGst { get; set; } = null!;
}
