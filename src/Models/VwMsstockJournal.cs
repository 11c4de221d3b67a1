/*
 * Maps a read-only database view of voucher rows onto an EF Core keyless entity, one property per
 * column, with each column's SQL name, type and length fixed by attributes. Because the class is
 * keyless, EF Core can query it but never tracks or saves its instances, so these rows serve only
 * for reading and reporting. Identifier columns come back as decimal, amounts as double, and text
 * as non-Unicode strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    /// <summary>
    /// View for Stock Journal/Voucher items
    /// </summary>
    [Keyless]
    public class VwMsstockJournal
    {
        /// <summary>
        /// Non-nullable, so a NULL in this column makes EF Core fail to build the row; numeric(18,
        /// 0) holds whole numbers of up to 18 digits.
        /// </summary>
        [Column(TypeName = "numeric(18, 0)")]
        public decimal UniqueId { get; set; }

        [Column("parentvchtypeid", TypeName = "numeric(18, 0)")]
        public decimal? Parentvchtypeid { get; set; }

        [Column("parentvchtype")]
        [StringLength(50)]
        [Unicode(false)]
        public string? Parentvchtype { get; set; }

        [Column("mop")]
        [StringLength(100)]
        [Unicode(false)]
        public string? Mop { get; set; }

        [Column("ccid", TypeName = "numeric(18, 0)")]
        public decimal? Ccid { get; set; }

        [Column("ccname")]
        [StringLength(50)]
        [Unicode(false)]
        public string? Ccname { get; set; }

        [Column("salesmanid", TypeName = "numeric(18, 0)")]
        public decimal? Salesmanid { get; set; }

        [Column("cashpaid")]
        public double? Cashpaid { get; set; }

        [Column("cardpaid")]
        public double? Cardpaid { get; set; }

        [Column("ParentID", TypeName = "numeric(18, 0)")]
        public decimal? ParentId { get; set; }

        /// <summary>
        /// The attribute keeps the column's mixed casing, which differs from the property name, in
        /// the SQL that EF Core generates.
        /// </summary>
        [Column("VchTYpe")]
        [StringLength(50)]
        [Unicode(false)]
        public string? VchType { get; set; }

        [Column("bankname")]
        [StringLength(50)]
        [Unicode(false)]
        public string? Bankname { get; set; }

        /// <summary>
        /// Declared as decimal(18, 0) where the other IDs use numeric(18, 0); on SQL Server the two
        /// types are equivalent.
        /// </summary>
        [Column("LID", TypeName = "decimal(18, 0)")]
        public decimal? Lid { get; set; }

        /// <summary>
        /// Length 1 allows a single character. The non-nullable declaration makes EF Core treat the
        /// column as required, and null! only silences the compiler until a row is read.
        /// </summary>
        [Column("ordertablename")]
        [StringLength(1)]
        [Unicode(false)]
        public string Ordertablename { get; set; } = null!;

        /// <summary>
        /// No StringLength is given, so the column is an unbounded varchar.
        /// </summary>
        [Column("logindetailsid_sync_done")]
        [Unicode(false)]
        public string? LogindetailsidSyncDone { get; set; }

        [Column("refid", TypeName = "numeric(18, 0)")]
        public decimal? Refid { get; set; }

        [Column("vchtypeid", TypeName = "numeric(18, 0)")]
        public decimal? Vchtypeid { get; set; }

        [Column("InvID", TypeName = "numeric(18, 0)")]
        public decimal? InvId { get; set; }

        /// <summary>
        /// Where only TypeName is given, or there is no Column attribute at all, the column name is
        /// the property name.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Invdate { get; set; }

        [StringLength(100)]
        [Unicode(false)]
        public string? InvNo { get; set; }

        [StringLength(50)]
        public string? Action { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? Tablename { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? ActionDate { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? Status { get; set; }

        [Column("blnhold", TypeName = "numeric(18, 0)")]
        public decimal? Blnhold { get; set; }

        public double? Discount { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? CustomerName { get; set; }

        [StringLength(200)]
        [Unicode(false)]
        public string? SalesMan { get; set; }

        [Column(TypeName = "numeric(18, 0)")]
        public decimal? Cancelled { get; set; }

        public double? BillAmt { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? TaxMode { get; set; }

        [Column("GSTType")]
        [StringLength(50)]
        [Unicode(false)]
        public string? Gsttype { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? BillType { get; set; }

        [StringLength(100)]
        [Unicode(false)]
        public string? Email { get; set; }

        [StringLength(100)]
        [Unicode(false)]
        public string? MobileNo { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? CouponsNotes { get; set; }

        /// <summary>
        /// The payment amounts are nullable doubles, so totals built from them must handle null
        /// instead of assuming 0.
        /// </summary>
        public double? CreditAmount { get; set; }

        public double? WalletsAmount { get; set; }

        public double? CouponsAmount { get; set; }

        public double? ChequeAmount { get; set; }

        public double? BankTransferAmount { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string? Area { get; set; }
    }
}
