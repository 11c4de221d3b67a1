/*
 * Describes a read-only row shape that EF Core fills from a sales source. Each row carries
 * invoice-level fields such as number, date, party, payment mode and voucher type next to
 * item-level fields such as item, quantity, rates, CGST/SGST/IGST and cess amounts, and batch. A
 * query therefore returns invoice values alongside every item. The attributes fix the column names
 * and SQL types EF reads, and nothing here computes a value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
namespace ERP54Reports.Models
{
    /// <summary>
    /// There is no primary key, so EF Core returns instances without change tracking and cannot
    /// insert, update or delete them through SaveChanges. Any lookup or grouping by invoice has to
    /// filter on InvId or InvNo explicitly.
    /// </summary>
    [Keyless]
    public class SalesItem
    {
        [Column(TypeName = "datetime")]
        public DateTime? InvDate { get; set; }
        /// <summary>
        /// The bill time is held as text of at most 7 characters rather than as a datetime, so
        /// ordering or comparing by time works on the string form.
        /// </summary>
        [StringLength(7)]
        [Unicode(false)]
        public string BillTime { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string InvNo { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string Party { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string BillType { get; set; }
        /// <summary>
        /// Column attributes like this one pin the exact database name where the property's
        /// spelling or casing differs. Properties without one map to a column of their own name, so
        /// renaming any property changes the column EF selects.
        /// </summary>
        [Column("PartyGSTIN")]
        [StringLength(50)]
        [Unicode(false)]
        public string PartyGstin { get; set; }
        [StringLength(200)]
        [Unicode(false)]
        public string ItemCode { get; set; }
        /// <summary>
        /// ItemName has no length or Unicode attribute, so it maps as unbounded Unicode text,
        /// unlike the length-limited non-Unicode fields around it.
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// Quantities, rates and amounts are nullable doubles, so a NULL column comes back as null
        /// rather than zero. Sums over them use floating-point arithmetic and may differ in the
        /// last digits from decimal arithmetic.
        /// </summary>
        public double? Qty { get; set; }
        public double? Free { get; set; }
        public double? Rate { get; set; }
        [Column("srate")]
        public double? Srate { get; set; }
        [Column("MRP")]
        public double? Mrp { get; set; }
        public double? ItemAmount { get; set; }
        public double? TaxPer { get; set; }
        [Column("ITaxableAmount")]
        public double? ItaxableAmount { get; set; }
        [Column("CGSTTaxAmt")]
        public double? CgsttaxAmt { get; set; }
        [Column("SGSTTaxAmt")]
        public double? SgsttaxAmt { get; set; }
        [Column("IGSTTaxAmt")]
        public double? IgsttaxAmt { get; set; }
        [Column("IGSTTaxPer")]
        public double? IgsttaxPer { get; set; }
        public double? TaxAmount { get; set; }
        [Column("iNetAmount")]
        public double? INetAmount { get; set; }
        /// <summary>
        /// InvId, ItemId, CategoryId and MnfId are non-nullable decimals, so a NULL in any of these
        /// columns makes EF Core throw while reading the row. numeric(18, 0) holds whole numbers of
        /// up to 18 digits.
        /// </summary>
        [Column(TypeName = "numeric(18, 0)")]
        public decimal InvId { get; set; }
        [Column("MOP")]
        [StringLength(100)]
        [Unicode(false)]
        public string Mop { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string SystemName { get; set; }
        [Column("TaxModeID", TypeName = "numeric(18, 0)")]
        public decimal? TaxModeId { get; set; }
        /// <summary>
        /// Cancelled is stored as a number, not a boolean, so query filters on it must compare
        /// numeric values.
        /// </summary>
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? Cancelled { get; set; }
        [Column("SalesManID", TypeName = "numeric(18, 0)")]
        public decimal? SalesManId { get; set; }
        [Column("PLUNo")]
        [StringLength(50)]
        [Unicode(false)]
        public string Pluno { get; set; }
        [Column("PGName")]
        [StringLength(50)]
        [Unicode(false)]
        public string Pgname { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Category { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Manufacturer { get; set; }
        [Column("VchTypeID", TypeName = "numeric(18, 0)")]
        public decimal? VchTypeId { get; set; }
        [Column("CCID", TypeName = "numeric(18, 0)")]
        public decimal? Ccid { get; set; }
        [Column("UserID")]
        public int? UserId { get; set; }
        [Column("AgentID", TypeName = "numeric(18, 0)")]
        public decimal? AgentId { get; set; }
        [Column("StateID", TypeName = "numeric(18, 0)")]
        public decimal? StateId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? EffectiveDate { get; set; }
        public double? ItemDiscount { get; set; }
        /// <summary>
        /// decimal(18, 0) here and numeric(18, 0) elsewhere describe the same whole-number range.
        /// </summary>
        [Column(TypeName = "decimal(18, 0)")]
        public decimal? LedgerId { get; set; }
        [Column("GSTType")]
        [StringLength(50)]
        [Unicode(false)]
        public string Gsttype { get; set; }
        [Column("ItemID", TypeName = "numeric(18, 0)")]
        public decimal ItemId { get; set; }
        [Column("CategoryID", TypeName = "numeric(18, 0)")]
        public decimal CategoryId { get; set; }
        [Column("MnfID", TypeName = "numeric(18, 0)")]
        public decimal MnfId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Unit { get; set; }
        public double? IcessAmt { get; set; }
        [Column("IQtyCompCessAmt")]
        public double? IqtyCompCessAmt { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string ProductType { get; set; }
        [Column("PGID", TypeName = "numeric(18, 0)")]
        public decimal? Pgid { get; set; }
        [Column("HSNID", TypeName = "numeric(18, 0)")]
        public decimal? Hsnid { get; set; }
        [Column("TaxClassID", TypeName = "numeric(18, 0)")]
        public decimal? TaxClassId { get; set; }
        [Column("HSNCODE")]
        [StringLength(50)]
        [Unicode(false)]
        public string Hsncode { get; set; }
        [Column("CGSTTaxPer")]
        public double? CgsttaxPer { get; set; }
        [Column("SGSTTaxPer")]
        public double? SgsttaxPer { get; set; }
        [Column("ParentID", TypeName = "numeric(18, 0)")]
        public decimal? ParentId { get; set; }
        [Column("blnhold", TypeName = "numeric(18, 0)")]
        public decimal? Blnhold { get; set; }
        [Column("iFloodCessAmt")]
        public double? IFloodCessAmt { get; set; }
        [Column("iFloodCessPer")]
        public double? IFloodCessPer { get; set; }
        public double? GrossAmount { get; set; }
        public double? InonTaxableAmount { get; set; }
        public double? IcessPercent { get; set; }
        /// <summary>
        /// OrderStatus is a single character and stays null until EF assigns the column value.
        /// </summary>
        [StringLength(1)]
        [Unicode(false)]
        public string OrderStatus { get; set; } = null;
        [Column("iRateDiscount")]
        public double? IRateDiscount { get; set; }
        [StringLength(150)]
        [Unicode(false)]
        public string BatchUnique { get; set; }
        [StringLength(150)]
        [Unicode(false)]
        public string BatchCode { get; set; }
        [Column("iBillDiscount")]
        public double? IBillDiscount { get; set; }
    }
}
