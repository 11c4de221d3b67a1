/*
 * Maps each row of the tblICICIPayment table to an Entity Framework Core object for reading. The
 * class is keyless, so EF Core does not track its instances and cannot insert, update or delete
 * them through SaveChanges. Most text columns are non-Unicode and capped at 50 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblICICIPayment")]
public partial class TblIcicipayment
{
    /// <summary>
    /// Id maps to the id column but is not a key, so two rows with the same Id still come back as
    /// separate objects.
    /// </summary>
    [Column("id")]
    public int Id { get; set; }

    [Column("DRBankName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? DrbankName { get; set; }

    [Column("DRBranchName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? DrbranchName { get; set; }

    [Column("DRIFSC")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Drifsc { get; set; }

    /// <summary>
    /// The current balance is stored as text of at most 50 characters, not as a number, so any
    /// arithmetic on it needs a parse first.
    /// </summary>
    [Column("DRCurrentBalance")]
    [StringLength(50)]
    [Unicode(false)]
    public string? DrcurrentBalance { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? PartyName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? PartyAccountNumber { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? PartyBankName { get; set; }

    [Column("PartyIFSC")]
    [StringLength(50)]
    [Unicode(false)]
    public string? PartyIfsc { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? PartyBranch { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? PayeeName { get; set; }

    /// <summary>
    /// The column has scale 0, so the value read back never has a fractional part.
    /// </summary>
    [Column(TypeName = "decimal(18, 0)")]
    public decimal? Amount { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? PaymentMode { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? PaymentDate { get; set; }

    [Column("OTP")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Otp { get; set; }

    [Column("PCName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Pcname { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Time { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Date { get; set; }

    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal? InvId { get; set; }

    [Column("VchID", TypeName = "numeric(18, 0)")]
    public decimal? VchId { get; set; }

    [Column("UniqueID")]
    [StringLength(50)]
    [Unicode(false)]
    public string? UniqueId { get; set; }

    /// <summary>
    /// This column omits Unicode(false), unlike its neighbours, so it maps to a Unicode type, and
    /// it is limited to 10 characters.
    /// </summary>
    [Column("ReqID")]
    [StringLength(10)]
    public string? ReqId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? DrAccNo { get; set; }
}
