/*
 * Maps each row of a database view that puts sale invoice fields (number, date, payment mode,
 * party, discounts, bill amount) beside item fields (item, batch, quantity, rates, net amount)
 * into one flat object. The class is keyless, so Entity Framework Core can query and materialize
 * these rows but never tracks them, and no change to a returned object is saved. Numeric
 * identifiers arrive as decimal and floating-point amounts as double. Nullable types mark the
 * columns that may hold NULL.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwAccumilatedSale
{
    /// <summary>
    /// InvId is non-nullable, unlike the other numeric properties, so a NULL in that column would
    /// fail to materialize into a decimal.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    /// <summary>
    /// The null! initializer only silences the compiler's nullable warning. The real value comes
    /// from the InvNo column when a row is read.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string InvNo { get; set; } = null!;

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    /// <summary>
    /// Column pins the upper-case name MOP. StringLength and Unicode(false) describe a varchar(100)
    /// column.
    /// </summary>
    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string Mop { get; set; } = null!;

    /// <summary>
    /// LedgerId is declared decimal(18, 0) while the other identifiers use numeric(18, 0). Both
    /// hold whole numbers of up to 18 digits.
    /// </summary>
    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Party { get; set; } = null!;

    public double? Discount { get; set; }

    public double? BillAmt { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    [Column("SalesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    public double? Taxable { get; set; }

    public double? NonTaxable { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string PartyAddress { get; set; } = null!;

    /// <summary>
    /// UserId is the only int identifier in this class; every other identifier is a decimal.
    /// </summary>
    [Column("UserID")]
    public int? UserId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal? AgentId { get; set; }

    public double? CashDiscount { get; set; }

    /// <summary>
    /// BlnHold is stored as numeric(18, 0) rather than bit, so it reads as a nullable decimal and
    /// must be compared against numbers, not true or false.
    /// </summary>
    [Column("blnHold", TypeName = "numeric(18, 0)")]
    public decimal? BlnHold { get; set; }

    [Column("PriceListID", TypeName = "numeric(18, 0)")]
    public decimal? PriceListId { get; set; }

    [Column("partyCode")]
    [StringLength(150)]
    [Unicode(false)]
    public string PartyCode { get; set; } = null!;

    [StringLength(20)]
    [Unicode(false)]
    public string MobileNo { get; set; } = null!;

    [StringLength(100)]
    [Unicode(false)]
    public string Email { get; set; } = null!;

    [StringLength(8)]
    [Unicode(false)]
    public string Period { get; set; } = null!;

    public double? QtyTotal { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    public double? Qty { get; set; }

    public double? Rate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string BatchCode { get; set; } = null!;

    public double? Prate { get; set; }

    public double? Free { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Expiry { get; set; }

    [Column("CRate")]
    public double? Crate { get; set; }

    [Column("ItemStockID", TypeName = "numeric(18, 0)")]
    public decimal? ItemStockId { get; set; }

    /// <summary>
    /// The property name lower-cases the N, and the Column attribute keeps the mapping to
    /// INetAmount.
    /// </summary>
    [Column("INetAmount")]
    public double? InetAmount { get; set; }
}
