/*
 * Maps one row of a keyless Entity Framework Core query result that carries item, batch, rate,
 * unit, stock and tax columns, so LINQ queries can read those rows as typed objects. Each property
 * binds to the column named in its Column attribute, or to a column of its own name where none is
 * given. Every property is nullable, so any column may come back null. With no key, EF Core never
 * tracks these instances, and SaveChanges never writes changes made to them back.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
public partial class VwRepakingfinisheditem
{
    /// <summary>
    /// No Column name is given, so this binds to a column named Fitmid. numeric(18, 0) holds whole
    /// numbers of up to 18 digits, more than int can hold, and is read as decimal: a stored 1024
    /// arrives as 1024m.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Fitmid { get; set; }

    /// <summary>
    /// With no length or Unicode facet, this keeps EF Core's default string mapping, Unicode and
    /// unbounded. The columns below that carry StringLength are non-Unicode.
    /// </summary>
    [Column("itemname")]
    public string? Itemname { get; set; }

    /// <summary>
    /// StringLength(50) and Unicode(false) together declare a non-Unicode column of at most 50
    /// characters, and EF Core uses these facets for the column's store type.
    /// </summary>
    [Column("batchcode")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Batchcode { get; set; }

    /// <summary>
    /// Crate and Prate are doubles, so sums built from them carry binary rounding, unlike the exact
    /// decimal ItemMrp below.
    /// </summary>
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
    /// The money store type is an exact fixed-point number read as decimal. It is separate from the
    /// double Mrp further down, and C# cannot compare the two without a cast.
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

    [Column("itemid", TypeName = "numeric(18, 0)")]
    public decimal? Itemid { get; set; }

    [Column("itemcode")]
    [StringLength(200)]
    [Unicode(false)]
    public string? Itemcode { get; set; }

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
    /// numeric(1, 0) holds one whole digit, -9 to 9. A test such as Activestatus == 1 compiles
    /// through the implicit int-to-decimal conversion and is false when the value is null.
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

    /// <summary>
    /// Same single-digit numeric(1, 0) store type as Activestatus, so the same decimal comparison
    /// and null rules apply.
    /// </summary>
    [Column("blnexpiry", TypeName = "numeric(1, 0)")]
    public decimal? Blnexpiry { get; set; }

    [Column("batchunique")]
    [StringLength(150)]
    [Unicode(false)]
    public string? Batchunique { get; set; }

    /// <summary>
    /// Unitid is a double, while ItemUnitId and the other id columns are decimal. C# has no
    /// implicit conversion between double and decimal, so comparing them needs an explicit cast.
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
    /// numeric(18, 2) keeps two decimal places, so a stored 1 arrives as 1.00m, which still equals
    /// 1 in a decimal comparison.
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
    /// No length facet, so this is an unbounded Unicode string.
    /// </summary>
    [Column("CCIDS")]
    public string? Ccids { get; set; }

    [Column("APRate")]
    public double? Aprate { get; set; }

    /// <summary>
    /// No Column attribute, so this binds to a column named Anywhere, non-Unicode and at most 150
    /// characters.
    /// </summary>
    [StringLength(150)]
    [Unicode(false)]
    public string? Anywhere { get; set; }
}
