/*
 * Holds one payment breakdown per invoice and voucher type from tblCashDeskdetails. For each
 * payment mode (credit, card, wallets, coupons, cheque, bank transfer, UPI) it keeps an amount
 * and, for most modes, an account id and notes, plus cash, balance and per-currency amounts. The
 * type is keyless, so EF Core reads rows without change tracking and cannot save them through
 * SaveChanges.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblCashDeskdetails")]
[Index("InvId", "VchTypeId", Name = "IX_tblCashDeskDetails", IsUnique = true)]
public partial class TblCashDeskdetail
{
    /// <summary>
    /// Id is nullable and is not a key; the unique index on InvId and VchTypeId allows at most one
    /// row for each pair of values.
    /// </summary>
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal? Id { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal? InvId { get; set; }

    /// <summary>
    /// Each payment mode repeats one pattern: a double amount, a numeric(18, 0) LID column and a
    /// 50-character varchar notes field. Card, wallets and bank transfer also have a Commision
    /// column.
    /// </summary>
    public double? CreditAmount { get; set; }

    [Column("CreditLID", TypeName = "numeric(18, 0)")]
    public decimal? CreditLid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? CreditNotes { get; set; }

    public double? CardAmount { get; set; }

    [Column("CardLID", TypeName = "numeric(18, 0)")]
    public decimal? CardLid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? CardNotes { get; set; }

    public double? CardCommision { get; set; }

    public double? WalletsAmount { get; set; }

    [Column("WalletsLID", TypeName = "numeric(18, 0)")]
    public decimal? WalletsLid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? WalletsNotes { get; set; }

    public double? WalletsCommision { get; set; }

    public double? CouponsAmount { get; set; }

    [Column("CouponsLID", TypeName = "numeric(18, 0)")]
    public decimal? CouponsLid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? CouponsNotes { get; set; }

    public double? ChequeAmount { get; set; }

    [Column("ChequeLID", TypeName = "numeric(18, 0)")]
    public decimal? ChequeLid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ChequeNotes { get; set; }

    /// <summary>
    /// Only the cheque mode has its own date, stored as SQL datetime.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? ChequeDate { get; set; }

    public double? BankTransferAmount { get; set; }

    [Column("BankTransferLID", TypeName = "numeric(18, 0)")]
    public decimal? BankTransferLid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BankTransferNotes { get; set; }

    public double? BankTransferCommision { get; set; }

    public double? CashMixedModeAmount { get; set; }

    public double? BillAmount { get; set; }

    public double? Cash { get; set; }

    public double? BalanceAmount { get; set; }

    public double? CashAmount { get; set; }

    public double? ExchangeShort { get; set; }

    /// <summary>
    /// These property names differ in case from their column names, so the Column attribute keeps
    /// the mapping exact.
    /// </summary>
    [Column("USDAmount")]
    public double? Usdamount { get; set; }

    [Column("SARamount")]
    public double? Saramount { get; set; }

    [Column("bhdAmount")]
    public double? BhdAmount { get; set; }

    [Column("AEDAmount")]
    public double? Aedamount { get; set; }

    [Column("KWDAmount")]
    public double? Kwdamount { get; set; }

    [Column("OMRAmount")]
    public double? Omramount { get; set; }

    public double? CurrencyTotal { get; set; }

    public double? Exchangebalance { get; set; }

    [Column("MObileNo")]
    [StringLength(20)]
    [Unicode(false)]
    public string? MobileNo { get; set; }

    /// <summary>
    /// UpiId is an int, unlike the numeric(18, 0) ids above, and UpiTransno has no length limit or
    /// Unicode(false), so it maps to nvarchar(max).
    /// </summary>
    [Column("UpiID")]
    public int? UpiId { get; set; }

    public double? UpiAmount { get; set; }

    public string? UpiTransno { get; set; }
}
