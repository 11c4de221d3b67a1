/*
 * Maps TblGetCustBalanceAll as a keyless row shape that combines a voucher's type, number, date
 * and narration with its account group, ledger name and separate debit and credit amounts. EF Core
 * returns these rows from queries but does not track or save them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("TblGetCustBalanceAll")]
public class TblGetCustBalanceAll
{
    [StringLength(50)]
    [Unicode(false)]
    public string? OpenType { get; set; }

    [Column("AccountGroupID")]
    public int? AccountGroupId { get; set; }

    /// <summary>
    /// Each Column attribute here fixes the exact database spelling, such as lowercase
    /// activestatus, so renaming a property does not change which column it reads.
    /// </summary>
    [Column("activestatus")]
    public int? Activestatus { get; set; }

    [Column("EmpID")]
    public int? EmpId { get; set; }

    [Column("RefID")]
    public int? RefId { get; set; }

    [Column("mainid")]
    public int? Mainid { get; set; }

    [Column("CCID")]
    public int? Ccid { get; set; }

    /// <summary>
    /// DrLid and CrLid are decimal(18, 2), while the other id columns in this class are int, so
    /// code that joins them to int ids must convert the type.
    /// </summary>
    [Column("DrLID", TypeName = "decimal(18, 2)")]
    public decimal? DrLid { get; set; }

    [Column("CrLID", TypeName = "decimal(18, 2)")]
    public decimal? CrLid { get; set; }

    [Column("VchTypeID")]
    public int? VchTypeId { get; set; }

    [Column("column5")]
    public int? Column5 { get; set; }

    [Column("vchNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? VchNo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VchDate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? AccountGroup { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? LedgerName { get; set; }

    [Column("vchType")]
    [StringLength(50)]
    [Unicode(false)]
    public string? VchType { get; set; }

    public string? UserNarration { get; set; }

    public string? Name { get; set; }

    /// <summary>
    /// Debit and credit sit in two columns with two decimal places rather than as one signed
    /// amount, so a net figure is the difference of the two, e.g. AmountD 500.00 and Amountc 200.00
    /// differ by 300.00.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? AmountD { get; set; }

    [Column("AMOUNTC", TypeName = "decimal(18, 2)")]
    public decimal? Amountc { get; set; }
}
