/*
 * Maps the keyless tblMobileSales table, where each row holds invoice, customer, item, quantity,
 * amount and tax values side by side as plain columns. It has no navigation to other entities, and
 * EF Core can query its rows but never tracks or saves them.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblMobileSales")]
public partial class TblMobileSale
{
    /// <summary>
    /// No string in this entity is marked Unicode(false), so each is an nvarchar column of the
    /// stated length.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Invdate { get; set; }

    [StringLength(50)]
    public string InvNo { get; set; }

    [StringLength(500)]
    public string CustomerName { get; set; }

    [StringLength(50)]
    public string SalesMan { get; set; }

    [StringLength(50)]
    public string Costcenter { get; set; }

    [StringLength(50)]
    public string Area { get; set; }

    [StringLength(50)]
    public string CategoryName { get; set; }

    [StringLength(50)]
    public string ManufacturerName { get; set; }

    [StringLength(50)]
    public string ItemName { get; set; }

    public double? Qty { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    /// <summary>
    /// TotalValue and IbillAmt use the SQL Server money type, which keeps four decimal places.
    /// TaxAmt, TaxPer and Qty are double and map to float.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? TotalValue { get; set; }

    [StringLength(50)]
    public string TaxMode { get; set; }

    [Column("GSTType")]
    [StringLength(50)]
    public string Gsttype { get; set; }

    [StringLength(50)]
    public string BillType { get; set; }

    [Column("IBillAmt", TypeName = "money")]
    public decimal? IbillAmt { get; set; }

    [StringLength(500)]
    public string Email { get; set; }

    [StringLength(50)]
    public string MobileNo { get; set; }

    public double? TaxAmt { get; set; }

    public double? TaxPer { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? CustomerEntryDate { get; set; }

    [Column("ROL")]
    public double? Rol { get; set; }

    [Column("QOH")]
    public double? Qoh { get; set; }
}
