/*
 * Maps rows of the tblICICIRegistation table for querying only, because the Keyless attribute
 * stops EF Core from tracking or saving instances.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblICICIRegistation")]
public partial class TblIciciregistation
{
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? BranchName { get; set; }

    [Column("CorporateID")]
    [StringLength(100)]
    [Unicode(false)]
    public string? CorporateId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? AccountNo { get; set; }

    [Column("UserID")]
    [StringLength(100)]
    [Unicode(false)]
    public string? UserId { get; set; }

    [Column("LoginID")]
    [StringLength(100)]
    [Unicode(false)]
    public string? LoginId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Status { get; set; }

    [Column("URN")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Urn { get; set; }

    /// <summary>
    /// Stored as a nullable numeric(18, 0) rather than a bit, so readers compare a number and must
    /// handle null.
    /// </summary>
    [Column("blnOTPRequired", TypeName = "numeric(18, 0)")]
    public decimal? BlnOtprequired { get; set; }
}
