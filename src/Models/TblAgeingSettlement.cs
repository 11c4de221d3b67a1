/*
 * Maps the table tblAgeingSettlement for Entity Framework Core as a keyless entity. Rows can be
 * queried, but EF Core does not track them and cannot insert, update or delete them through
 * SaveChanges. Each row holds InvDate, InvNo, LedgerId, InvId, VchTypeId and BillAmount, followed
 * by twenty groups of the same five columns: Sa, SinvId, SinvNo, SbvchTypeId and Sdate. The first
 * group has no suffix and the others are numbered 1 to 19, with Ccid and BlnCustomer declared
 * between groups 9 and 10. Every property except AgeingId is nullable, and each one maps to the
 * column named by its attribute or, if there is none, by its property name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblAgeingSettlement")]
public partial class TblAgeingSettlement
{
    /// <summary>
    /// This is not a key despite its name: with [Keyless], rows that share an AgeingId are neither
    /// merged nor identity-resolved. Because it is a non-nullable decimal, a NULL in this column
    /// makes materializing the row fail.
    /// </summary>
    [Column("AgeingID", TypeName = "numeric(18, 0)")]
    public decimal AgeingId { get; set; }

    /// <summary>
    /// SQL Server datetime has no time-zone part, so the value reads back as a DateTime of
    /// unspecified kind; the same is true of every Sdate property.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    /// <summary>
    /// [StringLength(50)] together with [Unicode(false)] describes a varchar(50) column; the same
    /// pair appears on every SinvNo property.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    /// <summary>
    /// numeric(18, 0) has scale 0, so this and every other numeric(18, 0) property holds whole
    /// numbers of up to 18 digits as decimal; a LINQ filter compares against a decimal, e.g.
    /// LedgerId == 12m.
    /// </summary>
    [Column("LedgerID", TypeName = "numeric(18, 0)")]
    public decimal? LedgerId { get; set; }

    /// <summary>
    /// Nullable like the other ids, so a row can carry an InvNo with no InvId, or the reverse; code
    /// that joins on it must allow for null.
    /// </summary>
    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal? InvId { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    /// <summary>
    /// The attribute keeps the column spelling BIllAmount, so the property can be renamed freely,
    /// but editing this string changes which column is read. With no TypeName, double? maps to SQL
    /// Server float.
    /// </summary>
    [Column("BIllAmount")]
    public double? BillAmount { get; set; }

    /// <summary>
    /// Start of the unsuffixed group. Every group has the same five slots in this order, and any
    /// slot may be null independently, so code that reads a group must check each value on its own.
    /// </summary>
    [Column("SA")]
    public double? Sa { get; set; }

    [Column("SInvID", TypeName = "numeric(18, 0)")]
    public decimal? SinvId { get; set; }

    /// <summary>
    /// The column is named SInvNo while the property is SinvNo; the attribute string, not the
    /// property name, decides the mapping, and the same applies to each S-prefixed property.
    /// </summary>
    [Column("SInvNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo { get; set; }

    [Column("SBvchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId { get; set; }

    [Column("SDate", TypeName = "datetime")]
    public DateTime? Sdate { get; set; }

    /// <summary>
    /// Group 1 differs from the unsuffixed group only by its suffix; groups 2 to 9 repeat it below.
    /// </summary>
    [Column("SA1")]
    public double? Sa1 { get; set; }

    [Column("SInvID1", TypeName = "numeric(18, 0)")]
    public decimal? SinvId1 { get; set; }

    [Column("SInvNo1")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo1 { get; set; }

    [Column("SBvchTypeID1", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId1 { get; set; }

    [Column("SDate1", TypeName = "datetime")]
    public DateTime? Sdate1 { get; set; }

    [Column("SA2")]
    public double? Sa2 { get; set; }

    [Column("SInvID2", TypeName = "numeric(18, 0)")]
    public decimal? SinvId2 { get; set; }

    [Column("SInvNo2")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo2 { get; set; }

    [Column("SBvchTypeID2", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId2 { get; set; }

    [Column("SDate2", TypeName = "datetime")]
    public DateTime? Sdate2 { get; set; }

    [Column("SA3")]
    public double? Sa3 { get; set; }

    [Column("SInvID3", TypeName = "numeric(18, 0)")]
    public decimal? SinvId3 { get; set; }

    [Column("SInvNo3")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo3 { get; set; }

    [Column("SBvchTypeID3", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId3 { get; set; }

    [Column("SDate3", TypeName = "datetime")]
    public DateTime? Sdate3 { get; set; }

    [Column("SA4")]
    public double? Sa4 { get; set; }

    [Column("SInvID4", TypeName = "numeric(18, 0)")]
    public decimal? SinvId4 { get; set; }

    [Column("SInvNo4")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo4 { get; set; }

    [Column("SBvchTypeID4", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId4 { get; set; }

    [Column("SDate4", TypeName = "datetime")]
    public DateTime? Sdate4 { get; set; }

    [Column("SA5")]
    public double? Sa5 { get; set; }

    [Column("SInvID5", TypeName = "numeric(18, 0)")]
    public decimal? SinvId5 { get; set; }

    [Column("SInvNo5")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo5 { get; set; }

    [Column("SBvchTypeID5", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId5 { get; set; }

    [Column("SDate5", TypeName = "datetime")]
    public DateTime? Sdate5 { get; set; }

    [Column("SA6")]
    public double? Sa6 { get; set; }

    [Column("SInvID6", TypeName = "numeric(18, 0)")]
    public decimal? SinvId6 { get; set; }

    [Column("SInvNo6")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo6 { get; set; }

    [Column("SBvchTypeID6", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId6 { get; set; }

    [Column("SDate6", TypeName = "datetime")]
    public DateTime? Sdate6 { get; set; }

    [Column("SA7")]
    public double? Sa7 { get; set; }

    [Column("SInvID7", TypeName = "numeric(18, 0)")]
    public decimal? SinvId7 { get; set; }

    [Column("SInvNo7")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo7 { get; set; }

    [Column("SBvchTypeID7", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId7 { get; set; }

    [Column("SDate7", TypeName = "datetime")]
    public DateTime? Sdate7 { get; set; }

    [Column("SA8")]
    public double? Sa8 { get; set; }

    [Column("SInvID8", TypeName = "numeric(18, 0)")]
    public decimal? SinvId8 { get; set; }

    [Column("SInvNo8")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo8 { get; set; }

    [Column("SBvchTypeID8", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId8 { get; set; }

    [Column("SDate8", TypeName = "datetime")]
    public DateTime? Sdate8 { get; set; }

    [Column("SA9")]
    public double? Sa9 { get; set; }

    [Column("SInvID9", TypeName = "numeric(18, 0)")]
    public decimal? SinvId9 { get; set; }

    [Column("SInvNo9")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo9 { get; set; }

    [Column("SBvchTypeID9", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId9 { get; set; }

    [Column("SDate9", TypeName = "datetime")]
    public DateTime? Sdate9 { get; set; }

    /// <summary>
    /// Ccid and BlnCustomer interrupt the run of groups; because each property names its own
    /// column, this placement does not affect what a query returns.
    /// </summary>
    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    /// <summary>
    /// Stored as numeric(18, 0), so it materializes as decimal? and filters on it compare decimal
    /// values.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnCustomer { get; set; }

    /// <summary>
    /// Group 10 resumes the five-slot pattern, which continues through group 19 at the end of the
    /// class.
    /// </summary>
    [Column("SA10")]
    public double? Sa10 { get; set; }

    [Column("SInvID10", TypeName = "numeric(18, 0)")]
    public decimal? SinvId10 { get; set; }

    [Column("SInvNo10")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo10 { get; set; }

    [Column("SBvchTypeID10", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId10 { get; set; }

    [Column("SDate10", TypeName = "datetime")]
    public DateTime? Sdate10 { get; set; }

    [Column("SA11")]
    public double? Sa11 { get; set; }

    [Column("SInvID11", TypeName = "numeric(18, 0)")]
    public decimal? SinvId11 { get; set; }

    [Column("SInvNo11")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo11 { get; set; }

    [Column("SBvchTypeID11", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId11 { get; set; }

    [Column("SDate11", TypeName = "datetime")]
    public DateTime? Sdate11 { get; set; }

    [Column("SA12")]
    public double? Sa12 { get; set; }

    [Column("SInvID12", TypeName = "numeric(18, 0)")]
    public decimal? SinvId12 { get; set; }

    [Column("SInvNo12")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo12 { get; set; }

    [Column("SBvchTypeID12", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId12 { get; set; }

    [Column("SDate12", TypeName = "datetime")]
    public DateTime? Sdate12 { get; set; }

    [Column("SA13")]
    public double? Sa13 { get; set; }

    [Column("SInvID13", TypeName = "numeric(18, 0)")]
    public decimal? SinvId13 { get; set; }

    [Column("SInvNo13")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo13 { get; set; }

    [Column("SBvchTypeID13", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId13 { get; set; }

    [Column("SDate13", TypeName = "datetime")]
    public DateTime? Sdate13 { get; set; }

    [Column("SA14")]
    public double? Sa14 { get; set; }

    [Column("SInvID14", TypeName = "numeric(18, 0)")]
    public decimal? SinvId14 { get; set; }

    [Column("SInvNo14")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo14 { get; set; }

    [Column("SBvchTypeID14", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId14 { get; set; }

    [Column("SDate14", TypeName = "datetime")]
    public DateTime? Sdate14 { get; set; }

    [Column("SA15")]
    public double? Sa15 { get; set; }

    [Column("SInvID15", TypeName = "numeric(18, 0)")]
    public decimal? SinvId15 { get; set; }

    [Column("SInvNo15")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo15 { get; set; }

    [Column("SBvchTypeID15", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId15 { get; set; }

    [Column("SDate15", TypeName = "datetime")]
    public DateTime? Sdate15 { get; set; }

    [Column("SA16")]
    public double? Sa16 { get; set; }

    [Column("SInvID16", TypeName = "numeric(18, 0)")]
    public decimal? SinvId16 { get; set; }

    [Column("SInvNo16")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo16 { get; set; }

    [Column("SBvchTypeID16", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId16 { get; set; }

    [Column("SDate16", TypeName = "datetime")]
    public DateTime? Sdate16 { get; set; }

    [Column("SA17")]
    public double? Sa17 { get; set; }

    [Column("SInvID17", TypeName = "numeric(18, 0)")]
    public decimal? SinvId17 { get; set; }

    [Column("SInvNo17")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo17 { get; set; }

    [Column("SBvchTypeID17", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId17 { get; set; }

    [Column("SDate17", TypeName = "datetime")]
    public DateTime? Sdate17 { get; set; }

    [Column("SA18")]
    public double? Sa18 { get; set; }

    [Column("SInvID18", TypeName = "numeric(18, 0)")]
    public decimal? SinvId18 { get; set; }

    [Column("SInvNo18")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo18 { get; set; }

    [Column("SBvchTypeID18", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId18 { get; set; }

    [Column("SDate18", TypeName = "datetime")]
    public DateTime? Sdate18 { get; set; }

    /// <summary>
    /// Group 19 is the last mapped group; mapping a group 20 would mean adding five properties with
    /// matching Column attributes.
    /// </summary>
    [Column("SA19")]
    public double? Sa19 { get; set; }

    [Column("SInvID19", TypeName = "numeric(18, 0)")]
    public decimal? SinvId19 { get; set; }

    [Column("SInvNo19")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SinvNo19 { get; set; }

    [Column("SBvchTypeID19", TypeName = "numeric(18, 0)")]
    public decimal? SbvchTypeId19 { get; set; }

    /// <summary>
    /// This is the final property; any table column without a matching property here is not read by
    /// queries on this type.
    /// </summary>
    [Column("SDate19", TypeName = "datetime")]
    public DateTime? Sdate19 { get; set; }
}
