/*
 * Maps a keyless two-column row pairing a numeric voucher type id with its varchar name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwGetVchType
{
    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal VchTypeId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string VchType { get; set; }
}
