/*
 * Maps rows of invoice date, item id and a total quantity into a keyless EF Core type; the
 * TOTALqTY column is mapped onto TotalqTy.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class Vwitemqtymonthview
{
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    [Column("TOTALqTY")]
    public double? TotalqTy { get; set; }
}
