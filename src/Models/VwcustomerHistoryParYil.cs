/*
 * Maps a keyless history row giving an invoice id, voucher type name and id, invoice number,
 * invoice date and bill amount.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwcustomerHistoryParYil
{
    [Column("invid", TypeName = "numeric(18, 0)")]
    public decimal? Invid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string VchType { get; set; }

    /// <summary>
    /// VchTypeId is non-nullable, so a row with a NULL VchTypeID cannot be read.
    /// </summary>
    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal VchTypeId { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string InvNo { get; set; }

    /// <summary>
    /// Mapped as SQL datetime and nullable, so missing dates load as null.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    public double? BillAmt { get; set; }
}
