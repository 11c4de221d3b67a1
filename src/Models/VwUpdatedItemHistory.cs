/*
 * Keyless EF Core mapping of a view pairing an invoice date, a numeric CCID and an ItemID read as
 * double.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
public class VwUpdatedItemHistory
{
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("ItemID")]
    public double? ItemId { get; set; }
}
