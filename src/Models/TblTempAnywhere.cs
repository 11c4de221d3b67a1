/*
 * Maps the keyless tblTempAnywhere table, whose rows tie a search string to a UniqueId, a
 * VchTypeId, field names, a table name and a window name. With no key, EF Core can query these
 * rows but does not track or save changes to them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;


namespace ERP54Reports.Models;

[Keyless]
[Table("tblTempAnywhere")]
public class TblTempAnywhere
{
    [StringLength(50)]
    public string SearchString { get; set; }

    [Column("UniqueID", TypeName = "numeric(18, 0)")]
    public decimal? UniqueId { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [StringLength(2000)]
    public string FieldName { get; set; }

    [Column("tablename")]
    [StringLength(50)]
    public string Tablename { get; set; }

    [StringLength(100)]
    public string WindowName { get; set; }
}
