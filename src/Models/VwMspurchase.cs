/*
 * Gives Entity Framework Core a keyless, read-only row shape with the same columns, types and
 * lengths as the order class. Rows are materialised without change tracking and cannot be written
 * back through SaveChanges. Column attributes pin lower-case or oddly cased names such as "refid"
 * and "VchTYpe" to their properties. Numeric(18, 0) columns become decimal, and money columns
 * become nullable double.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwMspurchase
{
    [Column(TypeName = "datetime")]
    public DateTime? ActionDate { get; set; }

    /// <summary>
    /// With no length given, this non-Unicode column is unbounded (varchar(max)).
    /// </summary>
    [Column("logindetailsid_sync_done")]
    [Unicode(false)]
    public string? LogindetailsidSyncDone { get; set; }

    /// <summary>
    /// This is the only non-nullable numeric property here, so each row must supply a value.
    /// numeric(18, 0) allows whole numbers of up to 18 digits, for example 123456789012345678.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal UniqueId { get; set; }

    /// <summary>
    /// Without Unicode(false) this maps as nvarchar(50), while the other text columns here are
    /// varchar.
    /// </summary>
    [StringLength(50)]
    public string? Action { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Tablename { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Status { get; set; }

    [Column("refid", TypeName = "numeric(18, 0)")]
    public decimal? Refid { get; set; }

    [Column("vchtypeid", TypeName = "numeric(18, 0)")]
    public decimal? Vchtypeid { get; set; }

    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal? InvId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Invdate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    /// <summary>
    /// Read as a nullable whole-number decimal. A NULL stays null, not zero, so comparisons must
    /// handle the missing value.
    /// </summary>
    [Column("blnhold", TypeName = "numeric(18, 0)")]
    public decimal? Blnhold { get; set; }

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

    /// <summary>
    /// double amounts are binary floating point. Adding values such as 0.1 and 0.2 in C# gives
    /// 0.30000000000000004 rather than 0.3.
    /// </summary>
    public double? Discount { get; set; }

    [Column("cashpaid")]
    public double? Cashpaid { get; set; }

    [Column("cardpaid")]
    public double? Cardpaid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? CustomerName { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? SalesMan { get; set; }

    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    /// <summary>
    /// The explicit name "VchTYpe" decides the SQL column, so changing the property name does not
    /// change the query.
    /// </summary>
    [Column("VchTYpe")]
    [StringLength(50)]
    [Unicode(false)]
    public string? VchType { get; set; }

    [Column("bankname")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Bankname { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? CouponsNotes { get; set; }

    public double? CreditAmount { get; set; }

    public double? WalletsAmount { get; set; }

    public double? CouponsAmount { get; set; }

    public double? ChequeAmount { get; set; }

    public double? BankTransferAmount { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Area { get; set; }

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

    /// <summary>
    /// decimal(18, 0) is the same type as numeric(18, 0) on SQL Server: whole numbers of up to 18
    /// digits.
    /// </summary>
    [Column("LID", TypeName = "decimal(18, 0)")]
    public decimal? Lid { get; set; }

    /// <summary>
    /// At most one character fits, because of StringLength(1).
    /// </summary>
    [Column("ordertablename")]
    [StringLength(1)]
    [Unicode(false)]
    public string? Ordertablename { get; set; } = null!;
}
