/*
 * Maps each row of the tblAndroidSalesItem table to an Entity Framework Core object, with one
 * nullable property per column. The type is marked keyless, so EF Core reads its rows only through
 * queries and never tracks, inserts, updates or deletes them with SaveChanges. Column types are
 * split: numeric(18, 0) and money columns map to decimal, and float columns map to double. Code
 * that combines the two, such as Amount with TaxAmount, needs an explicit cast, because C# has no
 * implicit conversion between decimal and double.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblAndroidSalesItem")]
[Keyless]
public class TblAndroidSalesItem
{
    /// <summary>
    /// Every numeric(18, 0) column maps to decimal?, which holds whole numbers of up to 18 digits
    /// exactly, and a database NULL reads as null rather than 0.
    /// </summary>
    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal? InvId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    public double? Qty { get; set; }

    public double? Rate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? UnitId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Batch { get; set; }

    public double? TaxPer { get; set; }

    public double? TaxAmount { get; set; }

    /// <summary>
    /// Amount is the only money column here, so it is decimal? while neighbouring amount columns
    /// such as TaxAmount and AstAmount are double?.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? Amount { get; set; }

    public double? Conversion { get; set; }

    public double? AstAmount { get; set; }

    public double? Discount { get; set; }

    /// <summary>
    /// Column attributes like this one keep the database name while the property uses different
    /// casing. LINQ queries use the property name, and EF Core writes the column name into the SQL.
    /// </summary>
    [Column("MRP")]
    public double? Mrp { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SlNo { get; set; }

    public double? Prate { get; set; }

    public double? Free { get; set; }

    /// <summary>
    /// Unicode(false) with StringLength maps to varchar of that length instead of nvarchar.
    /// SerialNos and HSerialNos allow 5000 characters, and HSerialNos1 to HSerialNos3 allow 7000.
    /// </summary>
    [StringLength(5000)]
    [Unicode(false)]
    public string? SerialNos { get; set; }

    [Column("HSerialNos")]
    [StringLength(5000)]
    [Unicode(false)]
    public string? HserialNos { get; set; }

    public double? ItemDiscount { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BatchCode { get; set; }

    public double? OriginalRate { get; set; }

    [Column("iCessOnTax")]
    public double? ICessOnTax { get; set; }

    /// <summary>
    /// This column is numeric(18, 0) rather than bit, so it reads as decimal? and may hold any
    /// whole number or null, not only 0 and 1.
    /// </summary>
    [Column("blnCessOnTax", TypeName = "numeric(18, 0)")]
    public decimal? BlnCessOnTax { get; set; }

    /// <summary>
    /// Expiry is a datetime column, so stored DateTime values keep only SQL Server datetime
    /// precision of about 3 milliseconds.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Expiry { get; set; }

    public double? ItemDiscountPer { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? RateInclusive { get; set; }

    [Column("iCustomField1")]
    [StringLength(100)]
    [Unicode(false)]
    public string? ICustomField1 { get; set; }

    [Column("iCustomField2")]
    [StringLength(100)]
    [Unicode(false)]
    public string? ICustomField2 { get; set; }

    [Column("iCustomField3")]
    public double? ICustomField3 { get; set; }

    [Column("iCustomField4")]
    public double? ICustomField4 { get; set; }

    [Column("SRateTaxExclusive")]
    public double? SrateTaxExclusive { get; set; }

    [Column("iCessPer")]
    public double? ICessPer { get; set; }

    public double? Weight { get; set; }

    [Column("iCostValuePR")]
    public double? ICostValuePr { get; set; }

    [Column("iSaleValuePR")]
    public double? ISaleValuePr { get; set; }

    public double? AlterUnitConversion { get; set; }

    public double? AlterUnitConversion2 { get; set; }

    [Column("ITaxableAmount")]
    public double? ItaxableAmount { get; set; }

    [Column("INetAmount")]
    public double? InetAmount { get; set; }

    [Column("HSerialNos1")]
    [StringLength(7000)]
    [Unicode(false)]
    public string? HserialNos1 { get; set; }

    [Column("HSerialNos2")]
    [StringLength(7000)]
    [Unicode(false)]
    public string? HserialNos2 { get; set; }

    [Column("HSerialNos3")]
    [StringLength(7000)]
    [Unicode(false)]
    public string? HserialNos3 { get; set; }

    [Column("EDPer")]
    public double? Edper { get; set; }

    [Column("EDCessPer")]
    public double? EdcessPer { get; set; }

    [Column("EDCessPer2")]
    public double? EdcessPer2 { get; set; }

    [Column("EDAmt")]
    public double? Edamt { get; set; }

    [Column("EDCessAmt")]
    public double? EdcessAmt { get; set; }

    [Column("EDCessAmt2")]
    public double? EdcessAmt2 { get; set; }

    /// <summary>
    /// GodownID is int? rather than numeric, unlike the other ID columns in this table, so
    /// comparisons with those decimal IDs implicitly convert it to decimal.
    /// </summary>
    [Column("GodownID")]
    public int? GodownId { get; set; }

    [StringLength(10)]
    [Unicode(false)]
    public string? PaymentType { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? BatchUnique { get; set; }

    [Column("iRateDiscPer")]
    public double? IRateDiscPer { get; set; }

    [Column("iRateDiscount")]
    public double? IRateDiscount { get; set; }

    [Column("ActualMRP")]
    public double? ActualMrp { get; set; }

    [Column("iProductGroupIDs")]
    [StringLength(500)]
    [Unicode(false)]
    public string? IProductGroupIds { get; set; }

    [Column("TaxClassID", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId { get; set; }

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

    [StringLength(500)]
    [Unicode(false)]
    public string? TaxString { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnSlabSystem { get; set; }

    [Column("iCompCessQty")]
    public double? ICompCessQty { get; set; }

    [Column("iFloodCessAmt")]
    public double? IFloodCessAmt { get; set; }

    [Column("iFloodCessPer")]
    public double? IFloodCessPer { get; set; }

    public double? FloodCessPer { get; set; }

    public double? FloodCessAmt { get; set; }
}
