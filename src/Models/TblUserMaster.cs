/*
 * Maps one row of the tblUserMaster table to an Entity Framework Core entity. Attributes fix each
 * column's name, SQL type, length and indexes. The scalar properties hold the row's columns. The
 * six collections link this user to the TblAccVoucher, TblOrder, TblPurchase, TblRepacking,
 * TblSale and TblStockJournal rows whose "User" navigation points back here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// There are two unique indexes: one on the key column UserID and one on UserName. Saving a second
/// row with a UserName that is already in use fails with a database update error.
/// </summary>
[Table("tblUserMaster")]
[Index("UserId", Name = "AK_UniqueUserID", IsUnique = true)]
[Index("UserName", Name = "IX_tblUserMaster", IsUnique = true)]
public class TblUserMaster
{
    /// <summary>
    /// UserID is the int primary key. The ID column further down is a separate nullable decimal and
    /// is not this key.
    /// </summary>
    [Key]
    [Column("UserID")]
    public int UserId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? UserName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Pwd { get; set; }

    [Column("GroupID")]
    public int GroupId { get; set; }

    public int Status { get; set; }

    /// <summary>
    /// numeric(18, 0) keeps no fractional digits, so this decimal only ever holds whole numbers
    /// from the database, and null means the column is empty.
    /// </summary>
    [Column("changepwdonlogon", TypeName = "numeric(18, 0)")]
    public decimal? Changepwdonlogon { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? CostCentre { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? HintAnswer { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? HintQuestion { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? WorkingDays { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? WorkFrom { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? WorkTo { get; set; }

    [Column("godown")]
    [StringLength(200)]
    [Unicode(false)]
    public string? Godown { get; set; }

    [Column("SelectedCCID", TypeName = "numeric(18, 0)")]
    public decimal? SelectedCcid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal? Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    [Column("OrderVchtypeIDs")]
    [StringLength(50)]
    [Unicode(false)]
    public string? OrderVchtypeIds { get; set; }

    [Column("SalesVchtypeIDs")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SalesVchtypeIds { get; set; }

    [Column("SalesReturnVchtypeIDs")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SalesReturnVchtypeIds { get; set; }

    [Column("AccountsVchtypeIDs")]
    [StringLength(50)]
    [Unicode(false)]
    public string? AccountsVchtypeIds { get; set; }

    [Column("UserLedgerID", TypeName = "numeric(18, 0)")]
    public decimal? UserLedgerId { get; set; }

    [Column("ActiveCounterID", TypeName = "numeric(18, 0)")]
    public decimal? ActiveCounterId { get; set; }

    /// <summary>
    /// With no StringLength or Unicode attribute, these two columns take the provider's default
    /// string mapping, unlike the length-limited non-Unicode columns above.
    /// </summary>
    public string? AppPwd { get; set; }

    public string? PwdStatus { get; set; }

    /// <summary>
    /// Each collection starts as an empty list, so new instances can be enumerated or added to
    /// without a null check. It fills only when related rows are loaded, so an empty list does not
    /// prove that no rows exist.
    /// </summary>
    [InverseProperty("User")]
    public virtual ICollection<TblAccVoucher> TblAccVouchers { get; set; } = new List<TblAccVoucher>();

    [InverseProperty("User")]
    public virtual ICollection<TblOrder> TblOrders { get; set; } = new List<TblOrder>();

    [InverseProperty("User")]
    public virtual ICollection<TblPurchase> TblPurchases { get; set; } = new List<TblPurchase>();

    [InverseProperty("User")]
    public virtual ICollection<TblRepacking> TblRepackings { get; set; } = new List<TblRepacking>();

    [InverseProperty("User")]
    public virtual ICollection<TblSale> TblSales { get; set; } = new List<TblSale>();

    [InverseProperty("User")]
    public virtual ICollection<TblStockJournal> TblStockJournals { get; set; } = new List<TblStockJournal>();
}
