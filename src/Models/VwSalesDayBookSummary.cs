/*
 * Maps one keyless EF Core query row made of an InvNo string, double amount and tax columns, a
 * date and two numeric(18, 0) columns. Every column is nullable, and rows are read untracked.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class VwSalesDayBookSummary
{
    [StringLength(158)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    /// <summary>
    /// The amount columns are doubles, so totals summed in C# carry binary rounding: 0.1 + 0.2
    /// gives 0.30000000000000004.
    /// </summary>
    public double? GrossAmt { get; set; }

    public double? ItemDiscount { get; set; }

    public double? Discount { get; set; }

    public double? TaxAmt { get; set; }

    [Column("VAT")]
    public double? Vat { get; set; }

    public double? Taxable { get; set; }

    public double? NonTaxable { get; set; }

    public double? RoundOff { get; set; }

    public double? CashDiscount { get; set; }

    [Column("CGST")]
    public double? Cgst { get; set; }

    [Column("SGST")]
    public double? Sgst { get; set; }

    [Column("IGST")]
    public double? Igst { get; set; }

    public double? FloodCessTot { get; set; }

    public double? CessAmountTot { get; set; }

    public double? QtyCompCessAmount { get; set; }

    public double? AgentCommAmount { get; set; }

    public double? BillAmt { get; set; }

    public double? OtherExpense { get; set; }

    public double? Expr1 { get; set; }

    /// <summary>
    /// If values carry a time of day, a filter like Date &lt;= someDay leaves out later times on
    /// that same day.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Date { get; set; }

    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    [Column("blnhold", TypeName = "numeric(18, 0)")]
    public decimal? Blnhold { get; set; }
}
