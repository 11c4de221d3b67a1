/*
 * Maps the keyless TblLedgerCustBalance table for reading only, pairing an int LID with a
 * CurrentBalance kept to two decimal places.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
[Table("TblLedgerCustBalance")]
public partial class TblLedgerCustBalance
{
    [Column("LID")]
    public int? Lid { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? CurrentBalance { get; set; }
}
