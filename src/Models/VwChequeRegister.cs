/*
 * Maps a view row describing a voucher with cheque details: invoice and cheque dates, cost centre,
 * voucher type, credit and debit ledger names, tax, gross and bill amounts, status, cheque number,
 * bank and narration. Several view columns contain spaces, so their Column attributes carry exact
 * names that C# identifiers cannot spell. Amounts use the SQL money type and come back as decimal,
 * not double as in the sale view. The class is keyless, so the rows are read-only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwChequeRegister
{
    /// <summary>
    /// Id is non-nullable, so every row the view returns needs a value there.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    /// <summary>
    /// The column name contains a space. Without this attribute, EF Core would look for a column
    /// named InvDate.
    /// </summary>
    [Column("Inv Date", TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [Column("Cheque Date", TypeName = "datetime")]
    public DateTime? ChequeDate { get; set; }

    [Column("Inv no")]
    [StringLength(100)]
    [Unicode(false)]
    public string InvNo { get; set; } = null!;

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Costcentre { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string VchType { get; set; } = null!;

    [Column("Credit ledger")]
    [StringLength(50)]
    [Unicode(false)]
    public string CreditLedger { get; set; } = null!;

    [Column("Debit ledger")]
    [StringLength(50)]
    [Unicode(false)]
    public string DebitLedger { get; set; } = null!;

    /// <summary>
    /// Money maps to decimal, so amounts keep their four stored fraction digits exactly instead of
    /// taking floating-point rounding.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? TaxAmt { get; set; }

    [Column(TypeName = "money")]
    public decimal? Grossamt { get; set; }

    [Column("Bill amount", TypeName = "money")]
    public decimal? BillAmount { get; set; }

    /// <summary>
    /// Cancelled is a numeric flag read as a decimal, kept separate from the text Status column.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Status { get; set; } = null!;

    [Column("Cheque no")]
    [StringLength(50)]
    [Unicode(false)]
    public string ChequeNo { get; set; } = null!;

    [Column("Bank name")]
    [StringLength(50)]
    [Unicode(false)]
    public string BankName { get; set; } = null!;

    [Column("User narration")]
    [StringLength(500)]
    [Unicode(false)]
    public string UserNarration { get; set; } = null!;

    /// <summary>
    /// AnyWhere is the longest text column here, a varchar of up to 1700 characters.
    /// </summary>
    [StringLength(1700)]
    [Unicode(false)]
    public string AnyWhere { get; set; } = null!;
}
