/*
 * Maps the keyless tblActiveversion table, with one nullable versionID column, for read-only
 * queries.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblActiveversion")]
public partial class TblActiveversion
{
    [Column("versionID", TypeName = "numeric(18, 0)")]
    public decimal? VersionId { get; set; }
}
