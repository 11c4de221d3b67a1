/*
 * Describes one order row read from the database, with type identifiers, invoice number, prefix
 * and date, mode of payment, party and ledger, discount, tax and bill totals, cash and card
 * payments, GST figures, cess and charge totals, hold and cancel markers, mobile number, parent id
 * and order status. The class has no logic. EF Core creates instances from query results and
 * copies each column into the matching property. A Column attribute supplies the column name where
 * it differs from the property name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    /// <summary>
    /// Keyless means EF Core reads these rows without change tracking and cannot insert or update
    /// them through the context. Duplicate rows are returned as separate objects.
    /// </summary>
    [Keyless]
    public class VWtempOrderViewWithFilter
    {
        /// <summary>
        /// numeric(18, 0) has a scale of zero, so decimal properties mapped this way hold whole
        /// numbers only. The nullable type lets a NULL column come through as null.
        /// </summary>
        [Column("VchtypeID", TypeName = "numeric(18, 0)")]
        public decimal? VchtypeId { get; set; }
        [Column("vchtype")]
        [StringLength(50)]
        [Unicode(false)]
        public string? Vchtype { get; set; }
        /// <summary>
        /// Blnconverted and InvId are non-nullable value types, so every row must supply them. A
        /// NULL in either column makes EF Core throw while it materializes the row.
        /// </summary>
        [Column("blnconverted", TypeName = "numeric(18, 0)")]
        public decimal Blnconverted { get; set; }
        [Column(TypeName = "numeric(18, 0)")]
        public decimal InvId { get; set; }
        /// <summary>
        /// StringLength sets the column size and validation limit. Unicode(false) maps the property
        /// to a non-Unicode varchar column. The null! initializer only quiets the compiler's
        /// nullable warning and gives no default value.
        /// </summary>
        [StringLength(100)]
        [Unicode(false)]
        public string InvNo { get; set; } = null!;
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? AutoNum { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? Prefix { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? InvDate { get; set; }
        [Column("MOP")]
        [StringLength(100)]
        [Unicode(false)]
        public string Mop { get; set; } = null!;
        /// <summary>
        /// decimal(18, 0) and numeric(18, 0) are equivalent in SQL Server, so LedgerId behaves like
        /// the other zero-scale identifiers.
        /// </summary>
        [Column(TypeName = "decimal(18, 0)")]
        public decimal? LedgerId { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string? Party { get; set; }
        /// <summary>
        /// The discount, tax and amount totals are double, which EF Core maps to floating-point
        /// columns by default.
        /// </summary>
        public double? Discount { get; set; }
        public double? TaxAmt { get; set; }
        public double? GrossAmt { get; set; }
        public double? BillAmt { get; set; }
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? Cancelled { get; set; }
        public double? OtherExpense { get; set; }
        public double? Taxable { get; set; }
        public double? NonTaxable { get; set; }
        public double? ItemDiscountTotal { get; set; }
        public double? RoundOff { get; set; }
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? SortNumber { get; set; }
        public double? DiscPer { get; set; }
        public double? CashDiscount { get; set; }
        public double? NetAmount { get; set; }
        /// <summary>
        /// CashPaid and CardPaid use zero-scale numeric rather than double, so they can only hold
        /// whole amounts. A stored value of 12 reads back as 12m, and no fractional part can reach
        /// these properties.
        /// </summary>
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? CashPaid { get; set; }
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? CardPaid { get; set; }
        [Column("CGSTTotal")]
        public double? Cgsttotal { get; set; }
        [Column("GSTType")]
        [StringLength(50)]
        [Unicode(false)]
        public string Gsttype { get; set; } = null!;
        [Column("SGSTTotal")]
        public double? Sgsttotal { get; set; }
        [Column("IGSTTotal")]
        public double? Igsttotal { get; set; }
        [Column("PartyGSTIN")]
        [StringLength(50)]
        [Unicode(false)]
        public string PartyGstin { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string BillType { get; set; }
        public double? ExtraCharges { get; set; }
        public double? CessAmountTot { get; set; }
        public double? QtyCompCessAmount { get; set; }
        public double? FloodCessTot { get; set; }
        [Column("blnHold", TypeName = "numeric(18, 0)")]
        public decimal? BlnHold { get; set; }
        public double? QtyTotal { get; set; }
        public double? AgentCommAmount { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string TaxType { get; set; } = null!;
        [StringLength(20)]
        [Unicode(false)]
        public string MobileNo { get; set; } = null!;
        [Column("ParentID", TypeName = "numeric(18, 0)")]
        public decimal? ParentId { get; set; }
        /// <summary>
        /// OrderStatus allows at most 9 characters.
        /// </summary>
        [StringLength(9)]
        [Unicode(false)]
        public string OrderStatus { get; set; }
    }
}
