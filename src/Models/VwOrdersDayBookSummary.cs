/*
 * Describes a keyless summary row, read-only to EF Core, holding InvNo with nullable double totals
 * for gross amount, discounts, taxes, cess, commission, other expense and BillAmt, plus
 * OrderStatus, Date, ParentId and Blnhold.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwOrdersDayBookSummary
{
    /// <summary>
    /// InvNo allows 158 characters here but only 100 in VwOrdersDayBookDetailGst, so a value copied
    /// across can exceed the detail model's limit.
    /// </summary>
    [StringLength(158)]
    [Unicode(false)]
    public string InvNo { get; set; } = null!;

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

    [StringLength(9)]
    [Unicode(false)]
    public string? OrderStatus { get; set; }

    public double? FloodCessTot { get; set; }

    public double? CessAmountTot { get; set; }

    public double? QtyCompCessAmount { get; set; }

    public double? AgentCommAmount { get; set; }

    public double? BillAmt { get; set; }

    public double? OtherExpense { get; set; }

    /// <summary>
    /// Expr1 maps by its own name, since it carries no Column attribute.
    /// </summary>
    public double? Expr1 { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Date { get; set; }

    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    /// <summary>
    /// The column is spelled blnhold here and blnHold in the detail model, and each Column
    /// attribute must match its own source exactly.
    /// </summary>
    [Column("blnhold", TypeName = "numeric(18, 0)")]
    public decimal? Blnhold { get; set; }
}
