/*
 * Holds one read-only row of voucher totals. The totals cover gross, item discount and discount,
 * tax, VAT, CGST, SGST, IGST, cess, round-off, agent commission, bill amount and other expense,
 * alongside InvNo, Date, ParentId and the hold value. Every amount is a nullable double, so a NULL
 * total reaches the caller as null, not zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless: EF Core only reads these rows and never tracks or saves them.
/// </summary>
[Keyless]
public class VwStockJournalDayBookSummary
{
    /// <summary>
    /// InvNo allows 158 characters here, wider than the 100 in the detail row type.
    /// </summary>
    [StringLength(158)]
    [Unicode(false)]
    public string InvNo { get; set; }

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
    /// SQL Server datetime stores times in steps of about 3.33 milliseconds, so values read back
    /// may differ from the ones written.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Date { get; set; }

    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    /// <summary>
    /// The column name is all lower case here, while the detail row type maps "blnHold"; the
    /// attribute keeps each property tied to its own spelling.
    /// </summary>
    [Column("blnhold", TypeName = "numeric(18, 0)")]
    public decimal? Blnhold { get; set; }
}
