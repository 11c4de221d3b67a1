/*
 * Maps rows of the TELLEDOR_Logs table as a keyless EF Core entity, so they can be queried but not
 * tracked or saved, and the nullable ID column is not a key. Each row holds a bill reference, item
 * and barcode fields, and double quantity, price and total. Nothing here ties Total to Qty times
 * Price.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("TELLEDOR_Logs")]
public partial class TelledorLog
{
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal? Id { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? MachineNo { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BillNo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? BillDate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BarCodeInLabel { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Itemcode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BarCode { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? PluNo { get; set; }

    public double? Qty { get; set; }

    public double? Price { get; set; }

    public double? Total { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? InvNo { get; set; }
}
