/*
 * Maps one keyless, read-only row of the SystemRecord table: two timestamps with one CPU and one
 * memory reading.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("SystemRecord")]
public partial class SystemRecord
{
    /// <summary>
    /// Precision(0) keeps whole seconds only. The smallint readings below cap at 32767.
    /// </summary>
    [Precision(0)]
    public DateTime RecordedDateTime { get; set; }

    [Precision(0)]
    public DateTime RecordedDateTimeLocal { get; set; }

    public short CpuPctProcessorTime { get; set; }

    public short MemAvailGbytes { get; set; }
}
