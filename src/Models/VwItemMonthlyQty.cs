/*
 * Maps rows of purchase and sale totals, each paired with a short month text column, to a keyless
 * EF Core type that is only read, never tracked or saved.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwItemMonthlyQty
{
    [Column("Total_Purchase")]
    public double? TotalPurchase { get; set; }

    [Column("Total_Sale")]
    public double? TotalSale { get; set; }

    [Column("Month_Purchase")]
    [StringLength(7)]
    [Unicode(false)]
    public string? MonthPurchase { get; set; } = null!;

    [Column("Month_Sale")]
    [StringLength(8)]
    [Unicode(false)]
    public string? MonthSale { get; set; } = null!;
}
