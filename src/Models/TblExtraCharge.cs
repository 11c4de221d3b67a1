/*
 * Maps the tblExtraCharges table as an EF Core keyless entity, so rows can be read through queries
 * but the context cannot track, insert, update or delete them; each row ties a charge to voucher
 * type, cost centre id column CCID, invoice and credit and debit ledger ids, and carries taxable,
 * tax and total amounts.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblExtraCharges")]
public class TblExtraCharge
{
    /// <summary>
    /// Ecid is the one non-nullable column, but with [Keyless] EF Core does not use it as a key,
    /// and this mapping declares no rule that its values are unique.
    /// </summary>
    [Column("ECID", TypeName = "numeric(18, 0)")]
    public decimal Ecid { get; set; }

    [Column("vchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal? InvId { get; set; }

    [Column("CrLID", TypeName = "numeric(18, 0)")]
    public decimal? CrLid { get; set; }

    [Column("DrLID", TypeName = "numeric(18, 0)")]
    public decimal? DrLid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? DocumentNo { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? RefNo { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? TaxMode { get; set; }

    /// <summary>
    /// numeric(18, 0) keeps no digits after the point, so Taxable, Tax and Total come back as whole
    /// numbers even though the property type is decimal.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Taxable { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Tax { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Total { get; set; }
}
