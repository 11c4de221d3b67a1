/*
 * Maps tblSaleRptB2BHDR to a keyless, read-only EF Core entity with one invoice-level row per
 * InvId. It carries the invoice number parts, dates, party and GST details, and double-valued
 * discount, tax, cess and bill totals. Its InvId has the same numeric(18,0) decimal type as
 * TblSale.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblSaleRptB2BHDR")]
public class TblSaleRptB2bhdr
{
    /// <summary>
    /// Decimal numeric(18,0), matching TblSale.InvId, while the detail table's InvId is an int, so
    /// joining header to detail needs a conversion.
    /// </summary>
    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal? InvId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Prefix { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? AutoNum { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    /// <summary>
    /// Pins the lowercase column name stkDate; it is a separate datetime from InvDate.
    /// </summary>
    [Column("stkDate", TypeName = "datetime")]
    public DateTime? StkDate { get; set; }

    [Column("GSTTYPE")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Gsttype { get; set; }

    [Column("party")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Party { get; set; }

    /// <summary>
    /// With neither a length nor Unicode(false), this maps to nvarchar(max), unlike the
    /// varchar(500) PartyAddress on TblSale.
    /// </summary>
    public string? PartyAddress { get; set; }

    [Column("PartyGSTIN")]
    [StringLength(50)]
    [Unicode(false)]
    public string? PartyGstin { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BillType { get; set; }

    [Column("StateID", TypeName = "numeric(18, 0)")]
    public decimal? StateId { get; set; }

    public double? Discount { get; set; }

    public double? CashDiscount { get; set; }

    public double? RoundOff { get; set; }

    public double? GrossAmount { get; set; }

    public double? Taxable { get; set; }

    public double? NonTaxble { get; set; }

    public double? TaxAmt { get; set; }

    [Column("CGSTTotal")]
    public double? Cgsttotal { get; set; }

    [Column("SGSTTotal")]
    public double? Sgsttotal { get; set; }

    [Column("IGSTTotal")]
    public double? Igsttotal { get; set; }

    public double? FloodCess { get; set; }

    public double? CessAmount { get; set; }

    public double? QtyCompCessAmount { get; set; }

    public double? BillAmt { get; set; }

    public double? OtherExpese { get; set; }
}
