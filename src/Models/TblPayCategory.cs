/*
 * Maps tblPayCategories, a small lookup table of pay categories with an integer key and audit
 * columns recording the system name, user and last-update values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblPayCategories")]
public class TblPayCategory
{
    /// <summary>
    /// A single int key is treated by EF Core's convention as generated by the database on insert,
    /// so new rows should leave CategoryId at 0.
    /// </summary>
    [Key]
    [Column("CategoryID")]
    public int CategoryId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Category { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Remarks { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    /// <summary>
    /// The date and the time of the last update are kept in two separate datetime columns.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }
}
