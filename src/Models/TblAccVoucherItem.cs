/*
 * Maps tblAccVoucherItem as a keyless Entity Framework Core entity. Its rows can be queried but
 * are not change-tracked, so SaveChanges cannot insert or update them. InvId matches the InvId of
 * a voucher by value only, because no navigation to TblAccVoucher is declared here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblAccVoucherItem")]
public partial class TblAccVoucherItem
{
    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [Column("LID", TypeName = "decimal(18, 0)")]
    public decimal? Lid { get; set; }

    public double? Qty { get; set; }

    public double? Amount { get; set; }

    public double? TaxPer { get; set; }

    public double? TaxAmount { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SlNo { get; set; }

    [Column("ITaxableAmount")]
    public double? ItaxableAmount { get; set; }

    [Column("INetAmount")]
    public double? InetAmount { get; set; }

    [Column("CGSTTaxPer")]
    public double? CgsttaxPer { get; set; }

    [Column("CGSTTaxAmt")]
    public double? CgsttaxAmt { get; set; }

    [Column("SGSTTaxPer")]
    public double? SgsttaxPer { get; set; }

    [Column("SGSTTaxAmt")]
    public double? SgsttaxAmt { get; set; }

    [Column("IGSTTaxPer")]
    public double? IgsttaxPer { get; set; }

    [Column("IGSTTaxAmt")]
    public double? IgsttaxAmt { get; set; }

    /// <summary>
    /// Although this property is named Id, the class is Keyless, so EF does not treat it as a key
    /// or enforce its uniqueness.
    /// </summary>
    [Column("ID", TypeName = "decimal(18, 0)")]
    public decimal Id { get; set; }

    public string? Narration { get; set; }

    public string? Crtype { get; set; }

    /// <summary>
    /// A reference navigation to TblLedger through Lid. No InverseProperty is given, so the ledger
    /// side is not explicitly paired here.
    /// </summary>
    [ForeignKey("Lid")]
    public virtual TblLedger? LidNavigation { get; set; }
}
