/*
 * Maps the keyless tblSalesVsPurchase table, whose rows pair a VchDate to VchEndDate span with
 * float sales and purchase totals that EF Core reads untracked.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblSalesVsPurchase")]
public class TblSalesVsPurchase
{
    [Column(TypeName = "datetime")]
    public DateTime? VchDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VchEndDate { get; set; }

    public double? SalesAmt { get; set; }

    public double? PurchaseAmt { get; set; }
}
