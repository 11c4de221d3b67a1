/*
 * Describes one payment row read through EF Core as a keyless entity type. Instances can only be
 * queried: they are never tracked for changes or saved through SaveChanges. Each property binds to
 * a column through its Column attribute or, where none is given, through its own name. The
 * attributes fix the SQL types EF Core uses for parameters and comparisons.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class VwPaymentForIcici
{
    /// <summary>
    /// numeric(18, 0) holds whole numbers of up to 18 digits. decimal keeps a value such as
    /// 123456789012345678 exact, which double could not.
    /// </summary>
    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    /// <summary>
    /// InvId is not nullable, so a NULL in this column makes reading the row fail.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? DebitCredit { get; set; }

    [Column("ACCLedgerID", TypeName = "numeric(18, 0)")]
    public decimal? AccledgerId { get; set; }

    [Column("LID", TypeName = "decimal(18, 0)")]
    public decimal? Lid { get; set; }

    [Column("LAliasName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? LaliasName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? PaymentParty { get; set; }

    [Column("AccountGroupID", TypeName = "decimal(18, 0)")]
    public decimal? AccountGroupId { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? PaymentAccountgroup { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BankAccountNo { get; set; }

    [Column("BankIFSCCode")]
    [StringLength(50)]
    [Unicode(false)]
    public string? BankIfsccode { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? MobileNo { get; set; }

    /// <summary>
    /// INetAmount comes back as double, so sums of it carry binary rounding, unlike the exact
    /// decimal id columns.
    /// </summary>
    [Column("INetAmount")]
    public double? InetAmount { get; set; }

    [Column("ICICIAccNo", TypeName = "numeric(18, 0)")]
    public decimal? IciciaccNo { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? UserNarration { get; set; }

    [StringLength(605)]
    [Unicode(false)]
    public string? Remarks { get; set; }
}
