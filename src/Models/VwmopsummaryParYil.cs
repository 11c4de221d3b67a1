/*
 * Describes one keyless EF Core row with a voucher type, an MOP text and eight double amounts. The
 * rows are read-only to EF Core.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace ERP54Reports.Models;

[Keyless]
public class VwmopsummaryParYil
{
    [StringLength(50)]
    [Unicode(false)]
    public string Vchtype { get; set; }
    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string Mop { get; set; }
    public double? BillAmt { get; set; }
    public double? Cash { get; set; }
    public double? CardAmount { get; set; }
    public double? CreditAmount { get; set; }
    /// <summary>
    /// Unlike the first four amounts, these last four are non-nullable, so a database null in any
    /// of them fails materialization of the row.
    /// </summary>
    public double WalletsAmount { get; set; }
    public double CouponsAmount { get; set; }
    public double ChequeAmount { get; set; }
    public double BankTransferAmount { get; set; }
}
