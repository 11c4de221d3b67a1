/*
 * Reads purchase day-book totals through EF Core as a keyless, query-only entity type. Each row
 * carries an invoice number, a date, ParentId, a hold flag and nullable double amounts, with no
 * item columns. It complements the item-level VwPurchaseDayBookDetailGst.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class VwPurchaseDayBookSummary
{
    /// <summary>
    /// InvNo allows 158 characters here against 100 in the detail type.
    /// </summary>
    [StringLength(158)]
    [Unicode(false)]
    public string? InvNo { get; set; }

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
    /// Date binds to the column of the same name, typed datetime.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Date { get; set; }

    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    /// <summary>
    /// The column is spelled "blnhold" here and "blnHold" in the detail type. Each Column attribute
    /// keeps its own spelling, and the flag is numeric, not bool.
    /// </summary>
    [Column("blnhold", TypeName = "numeric(18, 0)")]
    public decimal? Blnhold { get; set; }
}
