/*
 * Maps ledger rows whose columns are named in lower case, such as ledgercode, accountgroupid and
 * statecode, into a keyless EF Core type that is only queried and never tracked. Most properties
 * carry an explicit Column attribute because their C# names are capitalised differently; TaxPer,
 * CurrentBalance and AnyWhere have none and take the column name from the property. Field for
 * field it matches VwLedgerBalance, so the two can be mapped side by side.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwLedgerBalanceNew
{
    /// <summary>
    /// The only non-nullable property, so every row must carry a LedgerID or materialization
    /// throws.
    /// </summary>
    [Column("LedgerID", TypeName = "decimal(18, 0)")]
    public decimal LedgerId { get; set; }

    [Column("ledgercode")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Ledgercode { get; set; }

    [Column("ledgername")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Ledgername { get; set; }

    /// <summary>
    /// Both unicode-named columns stay nvarchar by omitting Unicode(false).
    /// </summary>
    [Column("ledgeraliasnameunicode")]
    [StringLength(50)]
    public string? Ledgeraliasnameunicode { get; set; }

    [Column("ledgernameunicode")]
    [StringLength(50)]
    public string? Ledgernameunicode { get; set; }

    [Column("contactperson")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Contactperson { get; set; }

    [Column("accountgroup")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Accountgroup { get; set; }

    [Column("address")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Address { get; set; }

    [Column("phone")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Phone { get; set; }

    [Column("fax")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Fax { get; set; }

    [Column("area")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Area { get; set; }

    [Column("accountgroupid", TypeName = "decimal(18, 0)")]
    public decimal? Accountgroupid { get; set; }

    /// <summary>
    /// decimal(18, 2) keeps exactly two fractional digits, e.g. 1234.5 reads back as 1234.50m; SQL
    /// Server rounds extra digits when a value is stored.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? CurrentBalance { get; set; }

    [Column("mobileno")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mobileno { get; set; }

    [Column("emailaddress")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Emailaddress { get; set; }

    [Column("activestatus", TypeName = "numeric(18, 0)")]
    public decimal? Activestatus { get; set; }

    [Column("statecode")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Statecode { get; set; }

    [Column("state")]
    [StringLength(500)]
    [Unicode(false)]
    public string? State { get; set; }

    [Column("stateid", TypeName = "numeric(18, 0)")]
    public decimal? Stateid { get; set; }

    [Column("hsncode")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Hsncode { get; set; }

    /// <summary>
    /// Tax percentages stay float here as in VwLedgerBalance; between the two types only
    /// CurrentBalance differs in store type.
    /// </summary>
    [Column("cgsttaxper")]
    public double? Cgsttaxper { get; set; }

    [Column("sgsttaxper")]
    public double? Sgsttaxper { get; set; }

    [Column("igsttaxper")]
    public double? Igsttaxper { get; set; }

    public double? TaxPer { get; set; }

    [StringLength(700)]
    [Unicode(false)]
    public string? AnyWhere { get; set; }
}
