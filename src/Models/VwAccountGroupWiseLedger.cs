/*
 * Maps a keyless Entity Framework Core row: each property binds one column, and its attributes fix
 * the column name, SQL type, length and varchar storage. Keyless rows are only read through
 * queries and are never tracked or saved by SaveChanges.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class VwAccountGroupWiseLedger
{
    /// <summary>
    /// decimal(18, 0) allows no fractional digits, so this holds whole numbers of up to eighteen
    /// digits.
    /// </summary>
    [Column("LID", TypeName = "decimal(18, 0)")]
    public decimal Lid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Name { get; set; }

    [Column("AccountGroupID")]
    public int AccountGroupId { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? Address { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Phone { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ContactPerson { get; set; }

    /// <summary>
    /// Unlike the neighbouring text columns this has no Unicode(false), so it maps to nvarchar and
    /// holds Unicode text.
    /// </summary>
    [StringLength(50)]
    public string? LedgerNameUnicode { get; set; }

    [StringLength(50)]
    public string? LedgerAliasNameUnicode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? StateCode { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? State { get; set; }

    [Column("AreaID", TypeName = "numeric(18, 0)")]
    public decimal? AreaId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? MobileNo { get; set; }

    [StringLength(2000)]
    [Unicode(false)]
    public string? Notes { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Area { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Email { get; set; }

    /// <summary>
    /// Debit and Credit are double, not decimal, so combining them with decimal values needs an
    /// explicit cast.
    /// </summary>
    public double? Debit { get; set; }

    public double? Credit { get; set; }
}
