/*
 * Maps a keyless Entity Framework Core row that is only read through queries; no property is
 * non-nullable, so any column may come back NULL.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class Vwaccountssummary
{
    [StringLength(50)]
    [Unicode(false)]
    public string? VchType { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Date { get; set; }

    [StringLength(121)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    /// <summary>
    /// Money amounts arrive as decimal and the tax splits as double, so adding GrossAmt to Cgst
    /// needs a cast.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? GrossAmt { get; set; }

    [Column(TypeName = "money")]
    public decimal? TaxAmt { get; set; }

    [Column("VAT", TypeName = "money")]
    public decimal? Vat { get; set; }

    public double? Taxable { get; set; }

    public double? NonTaxable { get; set; }

    public double? CashDiscount { get; set; }

    [Column("CGST")]
    public double? Cgst { get; set; }

    [Column("SGST")]
    public double? Sgst { get; set; }

    [Column("IGST")]
    public double? Igst { get; set; }

    [Column(TypeName = "money")]
    public decimal? BillAmt { get; set; }

    /// <summary>
    /// Expr1 is double? here but a non-nullable decimal in Vwaccount, so the same name holds
    /// different types across these row classes.
    /// </summary>
    public double? Expr1 { get; set; }

    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }
}
