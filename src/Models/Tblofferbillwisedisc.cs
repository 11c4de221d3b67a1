/*
 * Maps tblofferbillwisedisc as a keyless, read-only entity. Each row holds a bill amount threshold
 * with a cash discount percentage and amount, and no navigation links it to anything.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblofferbillwisedisc")]
public class Tblofferbillwisedisc
{
    [Column("id", TypeName = "numeric(18, 0)")]
    public decimal? Id { get; set; }

    [Column("whenbillamtgreaterthan")]
    public double? Whenbillamtgreaterthan { get; set; }

    public double? CashDiscPer { get; set; }

    public double? CashDiscAmount { get; set; }
}
