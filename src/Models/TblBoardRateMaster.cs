/*
 * Maps each tblBoardRateMaster row to an EF Core entity keyed by InvID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblBoardRateMaster")]
public class TblBoardRateMaster
{
    [Key]
    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    /// <summary>
    /// InvNo is numeric(18, 0) here, so it reads as decimal?, unlike the string InvNo in
    /// TblBatchShift.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? InvNo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? MachineModel { get; set; }

    /// <summary>
    /// InvDate and InvTime are separate datetime columns. Each holds a full date and time, so
    /// neither is limited to the part its name suggests.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? InvTime { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? DisplayRate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? MachineModelId { get; set; }
}
