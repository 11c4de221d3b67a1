/*
 * Maps rows of ledger data into a keyless EF Core type that is read only by queries: codes, names,
 * contact details, account group, current balance, state, tax percentages and an AnyWhere text
 * column. Property names mostly match their columns by convention; attributes give the exact name
 * where casing differs, as for LedgerID or HSNCODE. VwLedgerBalanceNew carries the same fields
 * against lower-case column names.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwLedgerBalance
{
    /// <summary>
    /// decimal(18, 0) has the same whole-number range as numeric(18, 0); non-nullable, so every row
    /// must carry a LedgerID or materialization throws.
    /// </summary>
    [Column("LedgerID", TypeName = "decimal(18, 0)")]
    public decimal LedgerId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? LedgerCode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? LedgerName { get; set; }

    /// <summary>
    /// The two unicode-named columns omit Unicode(false) and so are nvarchar, while the rest of the
    /// text here is varchar.
    /// </summary>
    [StringLength(50)]
    public string? LedgerAliasNameUnicode { get; set; }

    [StringLength(50)]
    public string? LedgerNameUnicode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ContactPerson { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? AccountGroup { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? Address { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Phone { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Fax { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Area { get; set; }

    [Column("AccountGroupID", TypeName = "decimal(18, 0)")]
    public decimal? AccountGroupId { get; set; }

    /// <summary>
    /// float with no store type set, unlike decimal(18, 2) on the same property in
    /// VwLedgerBalanceNew, so sums of balances can pick up binary rounding, e.g. 0.1 + 0.2 gives
    /// 0.30000000000000004.
    /// </summary>
    public double? CurrentBalance { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? MobileNo { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? EmailAddress { get; set; }

    /// <summary>
    /// numeric(18, 0) here, where the item types use numeric(1, 0) for their ActiveStatus.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ActiveStatus { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? StateCode { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? State { get; set; }

    [Column("StateID", TypeName = "numeric(18, 0)")]
    public decimal? StateId { get; set; }

    [Column("HSNCODE")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Hsncode { get; set; }

    [Column("CGSTTaxPer")]
    public double? CgsttaxPer { get; set; }

    [Column("SGSTTaxPer")]
    public double? SgsttaxPer { get; set; }

    [Column("IGSTTaxPer")]
    public double? IgsttaxPer { get; set; }

    public double? TaxPer { get; set; }

    [StringLength(700)]
    [Unicode(false)]
    public string? AnyWhere { get; set; }
}
