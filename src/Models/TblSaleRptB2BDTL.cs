/*
 * Maps rows of tblSaleRptB2BDTL to keyless, query-only EF Core entities. Each row pairs an int
 * InvId with double tax rates and amounts split into CGST, SGST and IGST, plus taxable figures,
 * cess figures and an item discount.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless entities are never change-tracked, so rows can be queried but not updated through
/// SaveChanges.
/// </summary>
[Keyless]
[Table("tblSaleRptB2BDTL")]
public class TblSaleRptB2bdtl
{
    /// <summary>
    /// Nullable int, unlike the decimal InvId on TblSale and the report header; the class has no
    /// navigation, so matching rows to a sale needs a join written in the query.
    /// </summary>
    public int? InvId { get; set; }

    public double? TaxPer { get; set; }

    public double? TaxAmount { get; set; }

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

    [Column("ITaxableAmount")]
    public double? ItaxableAmount { get; set; }

    public double? InonTaxableAmount { get; set; }

    public double? IcessPercent { get; set; }

    public double? IcessAmt { get; set; }

    [Column("iqtycompcessper")]
    public double? Iqtycompcessper { get; set; }

    [Column("IQtyCompCessAmt")]
    public double? IqtyCompCessAmt { get; set; }

    [Column("IFloodCessPer")]
    public double? IfloodCessPer { get; set; }

    [Column("iFloodCessAmt")]
    public double? IFloodCessAmt { get; set; }

    public double? ItemDiscount { get; set; }
}
