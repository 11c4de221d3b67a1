/*
 * Maps tblCounters with CounterId as an int key, which EF Core by convention treats as generated
 * by the database on insert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblCounters")]
public partial class TblCounter
{
    [Key]
    [Column("CounterID")]
    public int CounterId { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? Countername { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Description { get; set; }

    /// <summary>
    /// Ccid and UserId are int in this table, while the other tables shown store these ids as
    /// numeric(18, 0).
    /// </summary>
    [Column("CCID")]
    public int? Ccid { get; set; }

    public int? ActiveStatus { get; set; }

    [Column("UserID")]
    public int? UserId { get; set; }

    /// <summary>
    /// The update stamp is split into separate date and time columns.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? LastUpdatedDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdatedTime { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? SystemName { get; set; }
}
