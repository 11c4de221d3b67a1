/*
 * Maps a keyless EF Core entity whose wide rows combine batch, item, unit, rate, tax, discount and
 * quantity columns. EF Core only materializes these rows from queries; with no key, it does not
 * track, update or insert them. Most columns are nullable. BatchId, Itemid, StockActiveStatus,
 * BlnSlabSystem, NoofTaxClass and BlnSerialEnable are not, so a NULL in any of those columns makes
 * reading the row fail. Numeric and money columns surface as decimal, while rates and percentages
 * are double, so arithmetic that mixes them needs explicit casts.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Keyless]
public partial class Vwstockqty
{
    [Column("BatchID")]
    public int BatchId { get; set; }

    [Column("ItemUnitID", TypeName = "numeric(18, 0)")]
    public decimal? ItemUnitId { get; set; }

    /// <summary>
    /// money maps to decimal, but Mrp, Prate and the srate columns are doubles, so comparing
    /// ItemMrp with Mrp needs a cast and may show rounding differences.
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

    [Column("producttypeid")]
    public double? Producttypeid { get; set; }

    [Column("itemid", TypeName = "numeric(18, 0)")]
    public decimal Itemid { get; set; }

    [Column("itemname")]
    public string? Itemname { get; set; }

    [Column("itemcode")]
    [StringLength(200)]
    [Unicode(false)]
    public string? Itemcode { get; set; }

    /// <summary>
    /// With no Unicode(false), these two map as Unicode strings, as Itemname does; Itemcode is the
    /// varchar counterpart, limited to 200 characters.
    /// </summary>
    [Column("itemnameunicode")]
    [StringLength(500)]
    public string? Itemnameunicode { get; set; }

    [Column("itemcodeunicode")]
    [StringLength(50)]
    public string? Itemcodeunicode { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? UnitName { get; set; }

    [Column("itemstockid", TypeName = "numeric(18, 0)")]
    public decimal? Itemstockid { get; set; }

    [Column("prate")]
    public double? Prate { get; set; }

    [Column("mrp")]
    public double? Mrp { get; set; }

    [Column("crate")]
    public double? Crate { get; set; }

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

    [Column("qty")]
    public double? Qty { get; set; }

    /// <summary>
    /// numeric(1, 0) holds one digit, from -9 to 9, so a larger value cannot be stored here;
    /// Blnexpiry has the same limit.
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

    [Column("batchcode")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Batchcode { get; set; }

    /// <summary>
    /// Unitid is a double, while ItemUnitId is a numeric decimal, so the two unit ids use different
    /// CLR types.
    /// </summary>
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

    /// <summary>
    /// The Column attribute gives only a type, so Expr1 maps to a column of the same name.
    /// </summary>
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

    [Column("producttype")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Producttype { get; set; }

    [Column("icatdiscper")]
    public double? Icatdiscper { get; set; }

    [Column("ipgdiscper")]
    public double? Ipgdiscper { get; set; }

    /// <summary>
    /// StockActiveStatus, BlnSlabSystem and NoofTaxClass are non-nullable decimals. BlnSlabSystem
    /// is numeric(18, 2), so it can hold two decimal places; the other two are numeric(18, 0).
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal StockActiveStatus { get; set; }

    [Column("blnSlabSystem", TypeName = "numeric(18, 2)")]
    public decimal BlnSlabSystem { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal NoofTaxClass { get; set; }

    [Column("agentcommper")]
    public double? Agentcommper { get; set; }

    [Column("coolie")]
    public int? Coolie { get; set; }

    [Column("imandiscper")]
    public double? Imandiscper { get; set; }

    /// <summary>
    /// A non-nullable bool, so a NULL in blnSerialEnable fails materialization.
    /// </summary>
    [Column("blnSerialEnable")]
    public bool BlnSerialEnable { get; set; }

    [Column("APRate")]
    public double? Aprate { get; set; }

    [Column("slabtaxString")]
    [StringLength(500)]
    [Unicode(false)]
    public string? SlabtaxString { get; set; }

    /// <summary>
    /// Ccids is an unbounded Unicode string, while VwStockQtyCcid exposes a single numeric Ccid, so
    /// the two cannot be compared directly.
    /// </summary>
    [Column("CCIDS")]
    public string? Ccids { get; set; }

    /// <summary>
    /// With no Column attribute, Anywhere maps to a column of the same name, as a varchar of at
    /// most 150 characters.
    /// </summary>
    [StringLength(150)]
    [Unicode(false)]
    public string? Anywhere { get; set; }
}
