/*
 * Maps tblReportViewSetting rows, each pairing a report name with a settings string; being
 * keyless, they can be queried but not saved through SaveChanges.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblReportViewSetting")]
public class TblReportViewSetting
{
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? ReportUniqueName { get; set; }

    [Unicode(false)]
    public string? SettingsString { get; set; }
}
