/*
 * Maps one keyless row holding a sales date, sales and return counts, and their double amounts,
 * which EF Core reads untracked.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class VwSalesSalesAndReturn
{
    [Column(TypeName = "datetime")]
    public DateTime? SalesDate { get; set; }

    public int? SalesCount { get; set; }

    public int? ReturnCount { get; set; }

    public double? BillAmount { get; set; }

    public double? ReturnAmount { get; set; }
}
