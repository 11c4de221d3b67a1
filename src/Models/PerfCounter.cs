/*
 * Holds one keyless performance sample read from the PerfCounter table: two recording times kept
 * to whole seconds, plus processor-time percentage and available memory stored as short integers.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("PerfCounter")]
[Keyless]
public partial class PerfCounter
{
    [Precision(0)]
    public DateTime RecordedDateTime { get; set; }

    [Precision(0)]
    public DateTime RecordedDateTimeLocal { get; set; }

    public short CpuPctProcessorTime { get; set; }

    public short MemAvailGbytes { get; set; }

    public short? MemAvailGbyte { get; set; }
}
