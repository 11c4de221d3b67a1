/*
 * Maps the keyless tbluserLog table, with one row per logged user action. Each row records the
 * system and user, the voucher type ids, the time, the window, the action and its description, and
 * the old and new data. With no key, EF Core reads these rows without tracking them and cannot
 * save changes to them through SaveChanges.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;


namespace ERP54Reports.Models;

[Keyless]
[Table("tbluserLog")]
public class TbluserLog
{
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Systemname { get; set; }

    [Column("userName")]
    [StringLength(50)]
    [Unicode(false)]
    public string UserName { get; set; }

    [Column("VchtypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchtypeId { get; set; }

    [Column("ParentVchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? ParentVchTypeId { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    /// <summary>
    /// DateOf holds the date alone, while Timeof is a full datetime column.
    /// </summary>
    public DateOnly? DateOf { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Timeof { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Action { get; set; }

    [StringLength(5000)]
    [Unicode(false)]
    public string ActionDescription { get; set; }

    /// <summary>
    /// OldData and NewData are varchar(1500), far shorter than the 5000 allowed for
    /// ActionDescription.
    /// </summary>
    [StringLength(1500)]
    [Unicode(false)]
    public string OldData { get; set; }

    [StringLength(1500)]
    [Unicode(false)]
    public string NewData { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string UniqueFiledValue { get; set; }

    [Column("RefID", TypeName = "numeric(18, 0)")]
    public decimal? RefId { get; set; }

    [StringLength(30)]
    [Unicode(false)]
    public string WindowName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Deleted { get; set; }
}
