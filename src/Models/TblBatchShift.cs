/*
 * Maps each tblBatchShift row to an EF Core entity keyed by InvId. Each row carries header columns
 * such as InvNo, InvDate and VchType, together with item columns such as ItemID, BatchID and
 * ItemStockID. Most batch columns come in pairs, an Old-prefixed one beside a plain one, such as
 * OldMrp and Mrp or OldSrate1 and Srate1, so a single row holds both sets of values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblBatchShift")]
public class TblBatchShift
{
    /// <summary>
    /// InvId is the primary key, so within one context EF Core tracks at most one instance per
    /// InvId value.
    /// </summary>
    [Key]
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    /// <summary>
    /// InvNo and VchType are non-nullable strings initialised with null!, which only silences the
    /// compiler. EF Core treats them as required, so they must be set before the entity is saved.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string InvNo { get; set; } = null!;

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? AutoNum { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Prefix { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string VchType { get; set; } = null!;

    [Column(TypeName = "money")]
    public decimal? GrossAmt { get; set; }

    /// <summary>
    /// Cancelled, blnWaitforAuthorisation and blnHold are numeric(18, 0) columns read as decimal?,
    /// so they hold numbers or null rather than bool values.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    [Column("SalesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? UserNarration { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SortNumber { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("CurrencyID", TypeName = "numeric(18, 0)")]
    public decimal? CurrencyId { get; set; }

    /// <summary>
    /// UserID is int? while UserIDAuth and the other ID columns are decimal?, so queries that match
    /// them mix two CLR types.
    /// </summary>
    [Column("UserID")]
    public int? UserId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal? AgentId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? RefNo { get; set; }

    [Column("blnWaitforAuthorisation", TypeName = "numeric(18, 0)")]
    public decimal? BlnWaitforAuthorisation { get; set; }

    [Column("UserIDAuth", TypeName = "numeric(18, 0)")]
    public decimal? UserIdauth { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? BillTime { get; set; }

    [Unicode(false)]
    public string? Narration { get; set; }

    [Column("StateID", TypeName = "numeric(18, 0)")]
    public decimal? StateId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ImplementingStateCode { get; set; }

    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Gsttype { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BillType { get; set; }

    [Column("blnHold", TypeName = "numeric(18, 0)")]
    public decimal? BlnHold { get; set; }

    [Column("PriceListID", TypeName = "numeric(18, 0)")]
    public decimal? PriceListId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    public double? QtyTotal { get; set; }

    [Column("DestCCID", TypeName = "numeric(18, 0)")]
    public decimal? DestCcid { get; set; }

    /// <summary>
    /// ItemStockId is a non-nullable decimal, so an entity created without setting it is saved with
    /// 0.
    /// </summary>
    [Column("ItemStockID", TypeName = "numeric(18, 0)")]
    public decimal ItemStockId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? OldBatchCode { get; set; }

    [Column("OldMRP")]
    public double? OldMrp { get; set; }

    public double? OldPrate { get; set; }

    public double? OldCrate { get; set; }

    public double? OldSrate1 { get; set; }

    public double? OldSrate2 { get; set; }

    public double? OldSrate3 { get; set; }

    public double? OldSrate4 { get; set; }

    public double? OldSrate5 { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? OldExpirydate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BatchCode { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    public double? Prate { get; set; }

    public double? Crate { get; set; }

    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Expirydate { get; set; }

    [Column("ItemID", TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Unit { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemStockGroupId { get; set; }

    [Column("BatchID", TypeName = "numeric(18, 0)")]
    public decimal? BatchId { get; set; }

    [Column("CRateTaxInclusive")]
    public double? CrateTaxInclusive { get; set; }

    [Column("OldCRateTaxInclusive")]
    public double? OldCrateTaxInclusive { get; set; }

    /// <summary>
    /// Both BatchUnique columns are varchar(150), three times the width of BatchCode and
    /// OldBatchCode.
    /// </summary>
    [StringLength(150)]
    [Unicode(false)]
    public string? OldBatchUnique { get; set; } = null;

    [StringLength(150)]
    [Unicode(false)]
    public string? BatchUnique { get; set; } = null;
}
