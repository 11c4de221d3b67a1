/*
 * Reads the tblRegnDetails table as keyless, untracked rows of eight nullable varchar(50) strings.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless rows cannot be saved through SaveChanges, so this type serves reads only.
/// </summary>
[Keyless]
[Table("tblRegnDetails")]
public class TblRegnDetail
{
    [StringLength(50)]
    [Unicode(false)]
    public string? CdKey { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? RegnCode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? AuthCode { get; set; }

    /// <summary>
    /// Column keeps the database spelling of these names, whose capital letters differ from the
    /// property names, so the mapping must stay in place when a property is renamed.
    /// </summary>
    [Column("HDDSerialNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? HddserialNo { get; set; }

    [Column("HDDModelNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? HddmodelNo { get; set; }

    [Column("HDDfirmWare")]
    [StringLength(50)]
    [Unicode(false)]
    public string? HddfirmWare { get; set; }

    [Column("MBserialNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MbserialNo { get; set; }

    [Column("CPUSerialNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? CpuserialNo { get; set; }
}
