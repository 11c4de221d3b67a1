/*
 * Maps tblLeadsDtls rows, each an item line with quantity, rate, tax and bill amounts plus
 * follow-up date, status and remarks. Each row is keyed by Id and refers to LeadsId, with no
 * navigation property declared.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblLeadsDtls")]
public partial class TblLeadsDtl
{
    [Key]
    [Column("id", TypeName = "decimal(18, 0)")]
    public decimal Id { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LeadsId { get; set; }

    [Column("itemid", TypeName = "decimal(18, 0)")]
    public decimal? Itemid { get; set; }

    [Column("itemcode")]
    public string? Itemcode { get; set; }

    [Column("itemname")]
    public string? Itemname { get; set; }

    /// <summary>
    /// Qty, Rate and the amount columns are decimal(18, 2), so they keep two decimal places.
    /// Nothing here computes TaxAmount, TaxableAmout or BillAmount from Qty, Rate and Taxper.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Qty { get; set; }

    public string? Narration { get; set; }

    [Column("unitid", TypeName = "decimal(18, 0)")]
    public decimal? Unitid { get; set; }

    [Column("unit")]
    public string? Unit { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Rate { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Taxper { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? TaxAmount { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? TaxableAmout { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? BillAmount { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? FollowUpDate { get; set; }

    public int? FollowUpStatus { get; set; }

    public string? FollowUpRefNo { get; set; }

    public string? Remarks { get; set; }

    /// <summary>
    /// The last update date and time are separate datetime columns, and nothing in this class fills
    /// them on save.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }
}
