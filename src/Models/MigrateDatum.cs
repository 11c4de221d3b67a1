/*
 * Describes for EF Core the shape of one wide row, so that query results can be materialized into
 * objects of this class. Each property maps to one column, by its own name unless a Column
 * attribute supplies the column name. The attributes fix each SQL type: StringLength with
 * Unicode(false) gives a varchar of set length, TypeName pins the numeric, decimal, money and
 * datetime columns, and unannotated double and int properties take EF Core's default SQL Server
 * types. All value-type properties are nullable, so a NULL in any column is read back as null
 * rather than making the read fail.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless makes EF Core treat this as a type with no primary key. Rows can be read through queries
/// but are never change-tracked, so SaveChanges cannot insert, update or delete them through this
/// class. Two identical rows also come back as two separate objects rather than one. Adding a key
/// would change both behaviours.
/// </summary>
[Keyless]
public class MigrateDatum
{
    /// <summary>
    /// StringLength(50) sets the column size used in the model and by data-annotation validation,
    /// and Unicode(false) makes the column varchar rather than nvarchar, so this maps to
    /// varchar(50). Text outside the database code page cannot be held faithfully in such a column.
    /// The same pair recurs on most string properties below.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string ItemCode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string ItemName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Category { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string MnfName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Description { get; set; }

    /// <summary>
    /// numeric(18, 0) gives 18 digits with scale 0, so the column holds whole numbers only. The
    /// property is still a nullable decimal, so a reader gets a value such as 1 or 0 and must
    /// compare it numerically.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnExpiryItem { get; set; }

    /// <summary>
    /// The column name PLUNo differs from the property name Pluno in casing. LINQ queries use the
    /// property name, while raw SQL must use the column name. The same holds for every property
    /// whose Column attribute gives a name.
    /// </summary>
    [Column("PLUNo", TypeName = "numeric(18, 0)")]
    public decimal? Pluno { get; set; }

    [Column("HSNCODE")]
    [StringLength(50)]
    [Unicode(false)]
    public string Hsncode { get; set; }

    /// <summary>
    /// A double without a TypeName takes EF Core's default SQL Server mapping to float, an
    /// eight-byte binary floating type, so decimal fractions such as 0.1 are held approximately.
    /// CgsttaxPer, SgsttaxPer, IgsttaxPer and the rate properties below share this mapping.
    /// </summary>
    [Column("VAT")]
    public double? Vat { get; set; }

    [Column("CGSTTaxPer")]
    public double? CgsttaxPer { get; set; }

    [Column("SGSTTaxPer")]
    public double? SgsttaxPer { get; set; }

    [Column("IGSTTaxPer")]
    public double? IgsttaxPer { get; set; }

    public double? CessPer { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string BatchCode { get; set; }

    /// <summary>
    /// The declared type is datetime rather than datetime2, so values read back carry datetime's
    /// coarser precision of roughly three milliseconds.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Expirydate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? RateInclusive { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? RateInclusivePurchase { get; set; }

    [Column("QOH")]
    public double? Qoh { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    public double? Prate { get; set; }

    public double? Crate { get; set; }

    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    /// <summary>
    /// MnfId, ItemId, Hsnid, CategoryId and TaxClassId are doubles over float columns, while AreaId
    /// and other ID columns use numeric(18, 0) decimals. Comparing or joining across the two kinds
    /// in C# needs an explicit cast, since double and decimal do not convert implicitly.
    /// </summary>
    [Column("MnfID")]
    public double? MnfId { get; set; }

    [Column("ItemID")]
    public double? ItemId { get; set; }

    [Column("HSNID")]
    public double? Hsnid { get; set; }

    [Column("CategoryID")]
    public double? CategoryId { get; set; }

    [Column("TaxClassID")]
    public double? TaxClassId { get; set; }

    /// <summary>
    /// The Column attribute keeps the lowercase column name batchcodepiece. Its 500-character limit
    /// sets it apart from the 50-character BatchCode above.
    /// </summary>
    [Column("batchcodepiece")]
    [StringLength(500)]
    [Unicode(false)]
    public string Batchcodepiece { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string WindowType { get; set; }

    [Column("AreaID", TypeName = "numeric(18, 0)")]
    public decimal? AreaId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Area { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Remarks { get; set; }

    [Column("ParentID")]
    [StringLength(50)]
    [Unicode(false)]
    public string ParentId { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string TaxName { get; set; }

    [Column("blnCessOnTax", TypeName = "numeric(18, 0)")]
    public decimal? BlnCessOnTax { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ActiveStatus { get; set; }

    public double? CompCessQty { get; set; }

    public double? ExciseDutyPer { get; set; }

    /// <summary>
    /// With Unicode(false) but no StringLength, EF Core maps this to varchar(max), so the model
    /// sets no length limit and data-annotation validation applies no length check.
    /// </summary>
    [Column("HSNDECRIPTION")]
    [Unicode(false)]
    public string Hsndecription { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string StockOrService { get; set; }

    [Column("slabtaxString")]
    [StringLength(500)]
    [Unicode(false)]
    public string SlabtaxString { get; set; }

    /// <summary>
    /// Like Hsndecription, this has no StringLength and so maps to varchar(max).
    /// </summary>
    [Column("HSNCODEUnique")]
    [Unicode(false)]
    public string Hsncodeunique { get; set; }

    /// <summary>
    /// A plain int? maps to SQL int, a third numeric representation in this class alongside float
    /// and numeric(18, 0).
    /// </summary>
    [Column("AccountGroupID")]
    public int? AccountGroupId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string AccountGroup { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? MaintainBudget { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Nature { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SortOrder { get; set; }

    [Column("HID")]
    [StringLength(100)]
    [Unicode(false)]
    public string Hid { get; set; }

    /// <summary>
    /// The type is written decimal(18, 0) here, while most whole-number columns say numeric(18, 0).
    /// On SQL Server the two names are synonyms, so the mapping is the same.
    /// </summary>
    [Column("lid", TypeName = "decimal(18, 0)")]
    public decimal? Lid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Lname { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string LaliasName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string GroupName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Type { get; set; }

    public double? OpBalance { get; set; }

    [Column("address")]
    [StringLength(500)]
    [Unicode(false)]
    public string Address { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string CreditDays { get; set; }

    [Column("PHONE")]
    [StringLength(50)]
    [Unicode(false)]
    public string Phone { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Fax { get; set; }

    [Column("targetAmt")]
    public double? TargetAmt { get; set; }

    /// <summary>
    /// The attribute, not the property name, decides the column, so renaming EMailaDdress alone
    /// leaves its mapping to eMAILaDDRESS intact. The Email property further down maps to a
    /// separate column of its own.
    /// </summary>
    [Column("eMAILaDDRESS")]
    [StringLength(100)]
    [Unicode(false)]
    public string EMailaDdress { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Mobileno { get; set; }

    public double? DiscPer { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Blnbank { get; set; }

    [Column("PLId", TypeName = "numeric(18, 0)")]
    public decimal? Plid { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnBillwise { get; set; }

    [Column("DOB", TypeName = "datetime")]
    public DateTime? Dob { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? StateId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnWallet { get; set; }

    [Column("blnCoupon", TypeName = "numeric(18, 0)")]
    public decimal? BlnCoupon { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? TransComn { get; set; }

    [Column("blnSMSWelcome", TypeName = "numeric(18, 0)")]
    public decimal? BlnSmswelcome { get; set; }

    [Column("DLNO")]
    [StringLength(50)]
    [Unicode(false)]
    public string Dlno { get; set; }

    [Column("TDS")]
    public double? Tds { get; set; }

    /// <summary>
    /// LedgerNameUnicode and LedgerAliasNameUnicode carry StringLength but not Unicode(false), so
    /// they map to nvarchar(50). They can hold any Unicode text, unlike varchar name columns such
    /// as Lname.
    /// </summary>
    [StringLength(50)]
    public string LedgerNameUnicode { get; set; }

    [StringLength(50)]
    public string LedgerAliasNameUnicode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string ContactPerson { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string TaxParameter { get; set; }

    public double? CatDiscPer { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Manufacturer { get; set; }

    [Column("PGID", TypeName = "numeric(18, 0)")]
    public decimal? Pgid { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Unit { get; set; }

    [Column("UNITID", TypeName = "numeric(18, 0)")]
    public decimal? Unitid { get; set; }

    [Column("ROL")]
    public double? Rol { get; set; }

    public double? MinQty { get; set; }

    public double? MaxQty { get; set; }

    public double? MinRate { get; set; }

    public double? MaxRate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Rack { get; set; }

    public double? AgentCommPer { get; set; }

    public int? Coolie { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string ProductType { get; set; }

    [Column("ProductTypeID", TypeName = "numeric(18, 0)")]
    public decimal? ProductTypeId { get; set; }

    /// <summary>
    /// Like LedgerNameUnicode, ItemNameUniCode and ItemCodeUniCode omit Unicode(false), so they map
    /// to nvarchar(500) and nvarchar(50).
    /// </summary>
    [StringLength(500)]
    public string ItemNameUniCode { get; set; }

    [StringLength(50)]
    public string ItemCodeUniCode { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Notes { get; set; }

    [Column("UPC")]
    [StringLength(50)]
    [Unicode(false)]
    public string Upc { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string BatchMode { get; set; }

    [Column("blnExpiry", TypeName = "numeric(18, 0)")]
    public decimal? BlnExpiry { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string UnitName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string DefaultUnitName { get; set; }

    public double? DefaultUnitConv { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string AlterUnitName { get; set; }

    public double? AlterUnitConv { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Alter2UnitName { get; set; }

    public double? Alter2UnitConv { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? NoOfUnit { get; set; }

    [Column("TaxClassID1", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId1 { get; set; }

    [Column("TaxClassID2", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId2 { get; set; }

    [Column("TaxClassID3", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId3 { get; set; }

    [Column("TaxClassID4", TypeName = "numeric(18, 0)")]
    public decimal? TaxClassId4 { get; set; }

    /// <summary>
    /// decimal(18, 2) keeps two places after the point, so 12.5 is read back as 12.50. All four
    /// ValueStart and all four ValueEnd columns share this type, unlike the whole-number
    /// TaxClassId1 to TaxClassId4 above them.
    /// </summary>
    [Column("ValueStartSB1", TypeName = "decimal(18, 2)")]
    public decimal? ValueStartSb1 { get; set; }

    [Column("ValueStartSB2", TypeName = "decimal(18, 2)")]
    public decimal? ValueStartSb2 { get; set; }

    [Column("ValueStartSB3", TypeName = "decimal(18, 2)")]
    public decimal? ValueStartSb3 { get; set; }

    [Column("ValueStartSB4", TypeName = "decimal(18, 2)")]
    public decimal? ValueStartSb4 { get; set; }

    [Column("ValueEndSB1", TypeName = "decimal(18, 2)")]
    public decimal? ValueEndSb1 { get; set; }

    [Column("ValueEndSB2", TypeName = "decimal(18, 2)")]
    public decimal? ValueEndSb2 { get; set; }

    [Column("ValueEndSB3", TypeName = "decimal(18, 2)")]
    public decimal? ValueEndSb3 { get; set; }

    [Column("ValueEndSB4", TypeName = "decimal(18, 2)")]
    public decimal? ValueEndSb4 { get; set; }

    /// <summary>
    /// BlnSlabSystem is numeric(18, 2), while BlnExpiry, BlnCoupon and the other Bln columns are
    /// numeric(18, 0), so only this one can store a fraction.
    /// </summary>
    [Column("blnSlabSystem", TypeName = "numeric(18, 2)")]
    public decimal? BlnSlabSystem { get; set; }

    [Column("ItemStockID", TypeName = "numeric(18, 0)")]
    public decimal? ItemStockId { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string BatchUnique { get; set; }

    public double? Srate1Per { get; set; }

    public double? Srate2Per { get; set; }

    public double? Srate3Per { get; set; }

    public double? Srate4Per { get; set; }

    public double? Srate5Per { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? DiscMode { get; set; }

    [Column("UnitConvID", TypeName = "numeric(18, 0)")]
    public decimal? UnitConvId { get; set; }

    public double? UnitConversion { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string SerialNo1 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string SerialNo2 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string SerialNo3 { get; set; }

    public double? Qty { get; set; }

    public double? Unit1Conv { get; set; }

    public double? Unit2Conv { get; set; }

    public double? Unit3Conv { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string Unit2BatchUnique { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string Unit3BatchUnique { get; set; }

    public double? PieceQty { get; set; }

    public double? PackQty { get; set; }

    public double? CartonQty { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Unit3 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Unit2 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Unit1 { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemStockGroupId { get; set; }

    [Column("MRPPER")]
    public double? Mrpper { get; set; }

    [Column("BatchID", TypeName = "numeric(18, 0)")]
    public decimal? BatchId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? InvId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string InvNo { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? AutoNum { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Prefix { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string VchType { get; set; }
    [Column("MOP")]
    [StringLength(100)]
    [Unicode(false)]
    public string Mop { get; set; }

    [Column("TaxModeID")]
    [StringLength(100)]
    [Unicode(false)]
    public string TaxModeId { get; set; }

    [Column(TypeName = "decimal(18, 0)")]
    public decimal? LedgerId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Party { get; set; }

    /// <summary>
    /// money is SQL Server's fixed-point currency type with four decimal places, read as decimal.
    /// Discount, TaxAmt, GrossAmt and BillAmt use it, whereas OtherExpense, Taxable, NetAmount and
    /// similar totals below are doubles. Combining a money value with one of those in C# therefore
    /// needs a cast.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? Discount { get; set; }

    [Column(TypeName = "money")]
    public decimal? TaxAmt { get; set; }

    [Column(TypeName = "money")]
    public decimal? GrossAmt { get; set; }

    [Column(TypeName = "money")]
    public decimal? BillAmt { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Cancelled { get; set; }

    public double? OtherExpense { get; set; }

    [Column("SalesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    public double? Taxable { get; set; }

    public double? NonTaxable { get; set; }

    public double? ItemDiscountTotal { get; set; }

    public double? RoundOff { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string UserNarration { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SortNumber { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column("CurrencyID", TypeName = "numeric(18, 0)")]
    public decimal? CurrencyId { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string PartyAddress { get; set; }

    [Column("UserID")]
    public int? UserId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal? AgentId { get; set; }

    public double? CashDiscount { get; set; }

    /// <summary>
    /// The Column attribute maps the underscored column DPerType_ManualCalc_Customer onto the
    /// shorter property name DperTypeManualCalcCustomer.
    /// </summary>
    [Column("DPerType_ManualCalc_Customer", TypeName = "numeric(18, 0)")]
    public decimal? DperTypeManualCalcCustomer { get; set; }

    public double? NetAmount { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string RefNo { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? CashPaid { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? CardPaid { get; set; }

    [Column("blnWaitforAuthorisation", TypeName = "numeric(18, 0)")]
    public decimal? BlnWaitforAuthorisation { get; set; }

    [Column("UserIDAuth", TypeName = "numeric(18, 0)")]
    public decimal? UserIdauth { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? BillTime { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string ImplementingStateCode { get; set; }

    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string Gsttype { get; set; }

    [Column("CGSTTotal")]
    public double? Cgsttotal { get; set; }

    [Column("SGSTTotal")]
    public double? Sgsttotal { get; set; }

    [Column("IGSTTotal")]
    public double? Igsttotal { get; set; }

    [Column("PartyGSTIN")]
    [StringLength(50)]
    [Unicode(false)]
    public string PartyGstin { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string BillType { get; set; }

    [Column("blnHold", TypeName = "numeric(18, 0)")]
    public decimal? BlnHold { get; set; }

    [Column("PriceListID", TypeName = "numeric(18, 0)")]
    public decimal? PriceListId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    [Column("partyCode")]
    [StringLength(150)]
    [Unicode(false)]
    public string PartyCode { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Email { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string TaxType { get; set; }

    public double? QtyTotal { get; set; }

    public double? Rate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Batch { get; set; }

    public double? TaxPer { get; set; }

    public double? TaxAmount { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SlNo { get; set; }

    public double? Free { get; set; }

    /// <summary>
    /// At 5000 characters this is the widest sized varchar column in the class. The length becomes
    /// part of the model and of data-annotation validation.
    /// </summary>
    [StringLength(5000)]
    [Unicode(false)]
    public string SerialNos { get; set; }

    public double? ItemDiscount { get; set; }

    [Column("iCessOnTax")]
    public double? ICessOnTax { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Expiry { get; set; }

    public double? ItemDiscountPer { get; set; }

    [Column("ITaxableAmount")]
    public double? ItaxableAmount { get; set; }

    [Column("INetAmount")]
    public double? InetAmount { get; set; }

    [Column("CGSTTaxAmt")]
    public double? CgsttaxAmt { get; set; }

    [Column("SGSTTaxAmt")]
    public double? SgsttaxAmt { get; set; }

    [Column("IGSTTaxAmt")]
    public double? IgsttaxAmt { get; set; }

    [Column("iRateDiscPer")]
    public double? IRateDiscPer { get; set; }

    [Column("iRateDiscount")]
    public double? IRateDiscount { get; set; }

    [Column("blnQtyIN", TypeName = "numeric(18, 0)")]
    public decimal? BlnQtyIn { get; set; }

    public double? IcessPercent { get; set; }

    public double? IcessAmt { get; set; }

    [Column("IQtyCompCessPer")]
    public double? IqtyCompCessPer { get; set; }

    [Column("IQtyCompCessAmt")]
    public double? IqtyCompCessAmt { get; set; }

    [Column("StockMRP")]
    public double? StockMrp { get; set; }

    [Column("BaseCRate")]
    public double? BaseCrate { get; set; }

    [Column("ExcelQOH")]
    public double? ExcelQoh { get; set; }

    [Column("ccName")]
    [StringLength(50)]
    [Unicode(false)]
    public string CcName { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string Description1 { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string Description2 { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string Description3 { get; set; }

    [Column("VchID")]
    public double? VchId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VchDate { get; set; }

    /// <summary>
    /// VchTime maps to its own datetime column, lowercase vchTime, separate from VchDate. Both are
    /// full datetime values, so nothing in the mapping limits either one to only a date or only a
    /// time.
    /// </summary>
    [Column("vchTime", TypeName = "datetime")]
    public DateTime? VchTime { get; set; }

    [Column("DrLID", TypeName = "numeric(18, 0)")]
    public decimal? DrLid { get; set; }

    [Column("CrLID", TypeName = "numeric(18, 0)")]
    public decimal? CrLid { get; set; }

    [Column("RefID")]
    [StringLength(100)]
    [Unicode(false)]
    public string RefId { get; set; }

    [Column("VCHNO")]
    [StringLength(100)]
    [Unicode(false)]
    public string Vchno { get; set; }

    /// <summary>
    /// AmountD and AmountC are doubles over float columns, so summing them can show binary
    /// rounding. For example, 0.1 plus 0.2 gives 0.30000000000000004 rather than 0.3.
    /// </summary>
    public double? AmountD { get; set; }

    public double? AmountC { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Optional { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Reconciled { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ReconcileDate { get; set; }

    /// <summary>
    /// Conversion has no Column attribute, so by EF Core convention it maps to a column named
    /// Conversion with the default float type.
    /// </summary>
    public double? Conversion { get; set; }
}
