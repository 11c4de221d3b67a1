/*
 * Maps tblTaxClass rows, each a named tax class carrying its CGST, SGST and IGST percentages,
 * cess, VAT, flood cess and excise rates, plus fields recording who last changed it and when.
 * TaxClassId is the key and also has its own unique index. TaxName carries a separate unique
 * index, so no two classes may share a name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblTaxClass")]
[Index("TaxClassId", Name = "AK_UniqueTaxclassId", IsUnique = true)]
[Index("TaxName", Name = "IX_tblTaxClass", IsUnique = true)]
public class TblTaxClass
{
    [Key]
    [Column("TaxClassID", TypeName = "numeric(18, 0)")]
    public decimal TaxClassId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string TaxName { get; set; } = null!;

    /// <summary>
    /// RateInclusive, RateInclusivePurchase, BlnCessOnTax and ActiveStatus are numeric(18, 0), so
    /// they hold whole numbers only.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? RateInclusive { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? RateInclusivePurchase { get; set; }

    [Column("blnCessOnTax", TypeName = "numeric(18, 0)")]
    public decimal? BlnCessOnTax { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ActiveStatus { get; set; }

    public double? CompCessQty { get; set; }

    [Column("CGSTTaxPer")]
    public double? CgsttaxPer { get; set; }

    [Column("SGSTTaxPer")]
    public double? SgsttaxPer { get; set; }

    [Column("IGSTTaxPer")]
    public double? IgsttaxPer { get; set; }

    public double? CessPer { get; set; }

    [Column("VAT")]
    public double? Vat { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    /// <summary>
    /// The last update is kept as two separate datetime columns.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    public double? FloodCessPer { get; set; }

    public double? ExciseDutyPer { get; set; }
}
