/*
 * Maps an account statement table as a keyless entity whose rows hold value and transaction dates,
 * an amount, cheque number, remarks, transaction id, type and balance; EF Core reads these rows
 * but does not track or save them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblICICIAccountStatement")]
public class TblIciciaccountStatement
{
    /// <summary>
    /// Id is a non-nullable int, but with [Keyless] EF Core does not treat it as a key or enforce
    /// that it is unique.
    /// </summary>
    [Column("id")]
    public int Id { get; set; }

    [Column("VALUEDATE", TypeName = "datetime")]
    public DateTime? Valuedate { get; set; }

    /// <summary>
    /// Amount and Balance are double, so sums over many rows can carry small binary rounding
    /// differences.
    /// </summary>
    [Column("AMOUNT")]
    public double? Amount { get; set; }

    [Column("CHEQUENO")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Chequeno { get; set; }

    [Column("TXNDATE", TypeName = "datetime")]
    public DateTime? Txndate { get; set; }

    [Column("REMARKS")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Remarks { get; set; }

    [Column("TRANSACTIONID")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Transactionid { get; set; }

    [Column("TYPE")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Type { get; set; }

    [Column("BALANCE")]
    public double? Balance { get; set; }
}
