/*
 * Defines keyless Entity Framework Core entity classes whose properties mirror database result
 * columns, covering purchase filters, a purchase sales-and-return summary, repacking item rows, a
 * repacking day-book summary and repacking filters. Attributes, not fluent code, fix each column's
 * name and SQL type. Property names can change without touching SQL, but a changed Column name or
 * TypeName changes the mapping. The classes share no state and call nothing, and because none has
 * a key, rows are read as query results and are never tracked or written back through SaveChanges.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless means EF Core gives these rows no identity, so two identical rows come back as two
/// separate objects and cannot be updated, inserted or deleted through the context.
/// </summary>
[Keyless]
public class VwPurchaseFilter
{
    /// <summary>
    /// InvId is the only non-nullable property here, so a NULL in this column makes materialisation
    /// throw instead of yielding null.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal InvId { get; set; }

    /// <summary>
    /// Unicode(false) with StringLength(100) maps to varchar(100) on SQL Server, so non-Latin
    /// characters may not survive a round trip the way nvarchar columns do.
    /// </summary>
    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Mop { get; set; }

    /// <summary>
    /// numeric(18, 0) holds whole numbers only and surfaces as decimal, so a stored 42 arrives as
    /// 42m; comparisons in LINQ need decimal operands.
    /// </summary>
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

    /// <summary>
    /// UserId is an int column, unlike the numeric(18, 0) IDs around it, so joining it to those
    /// needs an explicit conversion.
    /// </summary>
    [Column("UserID")]
    public int? UserId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal? AgentId { get; set; }

    [Column("StateID", TypeName = "numeric(18, 0)")]
    public decimal? StateId { get; set; }

    /// <summary>
    /// SQL Server datetime rounds to about 3 milliseconds, so a DateTime filter value finer than
    /// that may not match exactly.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Billtype { get; set; }

    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Gsttype { get; set; }
    /// <summary>
    /// decimal(18, 0) is the same SQL Server type as numeric(18, 0), so LedgerId behaves like the
    /// other IDs.
    /// </summary>
    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }
}
/// <summary>
/// No Column attributes on the counts and amounts, so each property name must equal its column name
/// exactly.
/// </summary>
[Keyless]
public class VwPurchaseSalesAndReturn
{
    [Column(TypeName = "datetime")]
    public DateTime? SalesDate { get; set; }
    public int? SalesCount { get; set; }
    public int? ReturnCount { get; set; }
    /// <summary>
    /// Amounts are double, so totals built from them can carry binary rounding, for example 0.1 +
    /// 0.2 giving 0.30000000000000004, unlike the money columns elsewhere.
    /// </summary>
    public double? BillAmount { get; set; }
    public double? ReturnAmount { get; set; }
}
/// <summary>
/// Most properties carry a Column name in lower case, so the C# Pascal-case name is free to change
/// while the SQL name stays fixed.
/// </summary>
[Keyless]
public class VwRePacking
{
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Fitmid { get; set; }

    /// <summary>
    /// Id is nullable and keyless, so nothing guarantees it is present or unique across rows.
    /// </summary>
    [Column("id", TypeName = "numeric(18, 0)")]
    public decimal? Id { get; set; }

    [Column("FinishedItemID", TypeName = "numeric(18, 0)")]
    public decimal? FinishedItemId { get; set; }

    /// <summary>
    /// No StringLength or Unicode attribute, so by convention this maps as nvarchar(max).
    /// </summary>
    [Column("itemname")]
    public string? Itemname { get; set; }

    [Column("batchcode")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Batchcode { get; set; }

    public double? Qty { get; set; }

    [Column("crate")]
    public double? Crate { get; set; }

    [Column("prate")]
    public double? Prate { get; set; }

    [Column("producttype")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Producttype { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? UnitName { get; set; }

    [Column("BatchID")]
    public int? BatchId { get; set; }

    [Column("ItemUnitID", TypeName = "numeric(18, 0)")]
    public decimal? ItemUnitId { get; set; }

    /// <summary>
    /// money maps to decimal with four decimal places, while Mrp further down is a double, so the
    /// two cannot be compared without a cast.
    /// </summary>
    [Column("ItemMRP", TypeName = "money")]
    public decimal? ItemMrp { get; set; }

    public double? MinRate { get; set; }

    public double? MaxRate { get; set; }

    [Column("categoryid", TypeName = "numeric(18, 0)")]
    public decimal? Categoryid { get; set; }

    [Column("batchmode")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Batchmode { get; set; }

    [Column("hsnid", TypeName = "numeric(18, 0)")]
    public decimal? Hsnid { get; set; }

    [Column("demohsnid", TypeName = "numeric(18, 0)")]
    public decimal? Demohsnid { get; set; }

    /// <summary>
    /// Producttypeid is a double although the other IDs are numeric(18, 0) decimals, so matching it
    /// against them needs a conversion.
    /// </summary>
    [Column("producttypeid")]
    public double? Producttypeid { get; set; }

    [Column("itemid", TypeName = "numeric(18, 0)")]
    public decimal? Itemid { get; set; }

    [Column("itemcode")]
    [StringLength(200)]
    [Unicode(false)]
    public string? Itemcode { get; set; }

    /// <summary>
    /// No Unicode(false) here, so this is nvarchar(500) and keeps non-Latin text that the varchar
    /// columns cannot.
    /// </summary>
    [Column("itemnameunicode")]
    [StringLength(500)]
    public string? Itemnameunicode { get; set; }

    [Column("itemcodeunicode")]
    [StringLength(50)]
    public string? Itemcodeunicode { get; set; }

    [Column("itemstockid", TypeName = "numeric(18, 0)")]
    public decimal? Itemstockid { get; set; }

    [Column("mrp")]
    public double? Mrp { get; set; }

    [Column("cratetaxinclusive")]
    public double? Cratetaxinclusive { get; set; }

    [Column("srate1")]
    public double? Srate1 { get; set; }

    [Column("srate2")]
    public double? Srate2 { get; set; }

    [Column("srate3")]
    public double? Srate3 { get; set; }

    [Column("srate4")]
    public double? Srate4 { get; set; }

    [Column("srate5")]
    public double? Srate5 { get; set; }

    [Column("expirydate", TypeName = "datetime")]
    public DateTime? Expirydate { get; set; }

    /// <summary>
    /// numeric(1, 0) holds a single digit from -9 to 9.
    /// </summary>
    [Column("activestatus", TypeName = "numeric(1, 0)")]
    public decimal? Activestatus { get; set; }

    [Column("srate1per")]
    public double? Srate1per { get; set; }

    [Column("srate2per")]
    public double? Srate2per { get; set; }

    [Column("srate3per")]
    public double? Srate3per { get; set; }

    [Column("srate4per")]
    public double? Srate4per { get; set; }

    [Column("srate5per")]
    public double? Srate5per { get; set; }

    [Column("discmode", TypeName = "numeric(18, 0)")]
    public decimal? Discmode { get; set; }

    [Column("ItemQOH")]
    public double? ItemQoh { get; set; }

    [Column("blnexpiry", TypeName = "numeric(1, 0)")]
    public decimal? Blnexpiry { get; set; }

    [Column("batchunique")]
    [StringLength(150)]
    [Unicode(false)]
    public string? Batchunique { get; set; }

    [Column("unitid")]
    public double? Unitid { get; set; }

    [Column("pieceqty")]
    public double? Pieceqty { get; set; }

    [Column("packqty")]
    public double? Packqty { get; set; }

    [Column("cartonqty")]
    public double? Cartonqty { get; set; }

    [Column("unit1")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Unit1 { get; set; }

    [Column("floodcessper")]
    public double? Floodcessper { get; set; }

    [Column("taxclassid", TypeName = "numeric(18, 0)")]
    public decimal? Taxclassid { get; set; }

    [Column("taxname")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Taxname { get; set; }

    [Column("rateinclusivepurchase", TypeName = "numeric(18, 0)")]
    public decimal? Rateinclusivepurchase { get; set; }

    [Column("rateinclusive", TypeName = "numeric(18, 0)")]
    public decimal? Rateinclusive { get; set; }

    [Column("blncessontax", TypeName = "numeric(18, 0)")]
    public decimal? Blncessontax { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Expr1 { get; set; }

    [Column("compcessqty")]
    public double? Compcessqty { get; set; }

    [Column("cgsttaxper")]
    public double? Cgsttaxper { get; set; }

    [Column("sgsttaxper")]
    public double? Sgsttaxper { get; set; }

    [Column("igsttaxper")]
    public double? Igsttaxper { get; set; }

    [Column("cessper")]
    public double? Cessper { get; set; }

    [Column("vat")]
    public double? Vat { get; set; }

    [Column("hsncode")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Hsncode { get; set; }

    [Column("unit2")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Unit2 { get; set; }

    [Column("unit3")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Unit3 { get; set; }

    [Column("PRateValue")]
    public double? PrateValue { get; set; }

    [Column("SRateValue")]
    public double? SrateValue { get; set; }

    [Column("mnfid", TypeName = "numeric(18, 0)")]
    public decimal? Mnfid { get; set; }

    [Column("pgid", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    [Column("icatdiscper")]
    public double? Icatdiscper { get; set; }

    [Column("ipgdiscper")]
    public double? Ipgdiscper { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? StockActiveStatus { get; set; }

    [Column("slabtaxString")]
    [StringLength(500)]
    [Unicode(false)]
    public string? SlabtaxString { get; set; }

    /// <summary>
    /// numeric(18, 2) keeps two decimal places, unlike the whole-number numeric(18, 0) columns.
    /// </summary>
    [Column("blnSlabSystem", TypeName = "numeric(18, 2)")]
    public decimal? BlnSlabSystem { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? NoofTaxClass { get; set; }

    [Column("agentcommper")]
    public double? Agentcommper { get; set; }

    [Column("coolie")]
    public int? Coolie { get; set; }

    [Column("imandiscper")]
    public double? Imandiscper { get; set; }

    /// <summary>
    /// Unbounded nvarchar(max) text with no length check on the C# side.
    /// </summary>
    [Column("CCIDS")]
    public string? Ccids { get; set; }

    [Column("APRate")]
    public double? Aprate { get; set; }

    /// <summary>
    /// No Column attribute, so the property name Anywhere is the column name.
    /// </summary>
    [StringLength(150)]
    [Unicode(false)]
    public string? Anywhere { get; set; }
}

/// <summary>
/// Mixes money columns (decimal) with double totals, so adding GrossAmt to Taxable in C# needs an
/// explicit cast between decimal and double.
/// </summary>
[Keyless]
public class VwRepackingDayBookSummary
{
    /// <summary>
    /// StringLength(121) caps InvNo at 121 varchar characters.
    /// </summary>
    [StringLength(121)]
    [Unicode(false)]
    public string? InvNo { get; set; }

    [Column(TypeName = "money")]
    public decimal? GrossAmt { get; set; }

    [Column(TypeName = "money")]
    public decimal? TaxAmt { get; set; }

    [Column("VAT", TypeName = "money")]
    public decimal? Vat { get; set; }

    public double? FloodCessTot { get; set; }

    public double? AgentCommAmount { get; set; }

    public double? Taxable { get; set; }

    public double? NonTaxable { get; set; }

    public double? RoundOff { get; set; }

    [Column(TypeName = "money")]
    public decimal? BillAmt { get; set; }

    public double? Expr1 { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Date { get; set; }

    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    [Column("blnhold", TypeName = "numeric(18, 0)")]
    public decimal? Blnhold { get; set; }
}
/// <summary>
/// Shares most columns with VwPurchaseFilter but lacks Blnhold, AgentId, StateId, Billtype, Gsttype
/// and LedgerId and adds SystemName, so one filter predicate cannot serve both types on those
/// properties.
/// </summary>
[Keyless]
public class VwRepackingFilter
{
    /// <summary>
    /// Non-nullable like VwPurchaseFilter.InvId, so a NULL here also fails materialisation.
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

    [Column("SalesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("UserID")]
    public int? UserId { get; set; }

    /// <summary>
    /// The Column name keeps the column's lower-case first letter while the property is Pascal
    /// case.
    /// </summary>
    [Column("systemName")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    /// <summary>
    /// Both dates are nullable, and a LINQ range test translated to SQL compares NULL as unknown,
    /// so rows without a date drop out of any date-range filter.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

}
