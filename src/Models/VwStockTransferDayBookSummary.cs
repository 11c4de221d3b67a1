/*
 * Describes one read-only summary row with an invoice number and date, the gross, tax, VAT, flood
 * cess, agent commission, taxable, non-taxable, round-off and bill totals, an Expr1 figure, and
 * parent and hold identifiers, all filled by EF Core from query results.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    /// <summary>
    /// Without a key, EF Core neither tracks nor saves these rows.
    /// </summary>
    [Keyless]
    public class VwStockTransferDayBookSummary
    {
        /// <summary>
        /// InvNo allows up to 121 characters and is non-nullable, so it is required in every row.
        /// </summary>
        [StringLength(121)]
        [Unicode(false)]
        public string InvNo { get; set; } = null!;
        public double? GrossAmt { get; set; }
        public double? TaxAmt { get; set; }
        [Column("VAT")]
        public double? Vat { get; set; }
        public double? FloodCessTot { get; set; }
        public double? AgentCommAmount { get; set; }
        public double? Taxable { get; set; }
        public double? NonTaxable { get; set; }
        public double? RoundOff { get; set; }
        public double? BillAmt { get; set; }
        public double? Expr1 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Date { get; set; }
        [Column("ParentID", TypeName = "numeric(18, 0)")]
        public decimal? ParentId { get; set; }
        [Column("blnhold", TypeName = "numeric(18, 0)")]
        public decimal? Blnhold { get; set; }
    }
}
