/*
 * Describes a narrow keyless row: a non-nullable InvId plus Mop, nullable numeric ids, Cancelled
 * and Blnhold values, two datetime columns, Billtype, Gsttype and LedgerId. Its members repeat
 * names and types from VwOrdersDayBookDetailGst, so an InvId from this row compares directly with
 * the detail row's decimal InvId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public class VwOrdersFilter
{
    /// <summary>
    /// InvId is the only non-nullable property in this type, so a NULL here stops the row from
    /// being read.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mop { get; set; }

    [Column("TaxModeID", TypeName = "numeric(18, 0)")]
    public decimal? TaxModeId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    [Column("BLNHOLD", TypeName = "numeric(18, 0)")]
    public decimal? Blnhold { get; set; }

    [Column("SalesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("UserID")]
    public int? UserId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal? AgentId { get; set; }

    [Column("StateID", TypeName = "numeric(18, 0)")]
    public decimal? StateId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    /// <summary>
    /// The property is spelled Billtype here but BillType in the detail model, so code copying
    /// values between the two must use each spelling.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? Billtype { get; set; }

    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Gsttype { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }
}
