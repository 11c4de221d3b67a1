/*
 * Maps one row of tblVchType to an Entity Framework Core entity. Most columns are nullable scalars
 * stored as numeric(18, 0), int, datetime or non-Unicode text. Several text columns hold lists
 * named as IDs, but as plain strings with no relationship configured. The six collections at the
 * end pair with the VchTypeNavigation property on TblAccVoucher, TblOrder, TblPurchase,
 * TblRepacking, TblSale and TblStockJournal. Loading them follows those rows' reference back to
 * VchTypeID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Unique indexes cover the key VchTypeId and the VchType text, so saving two rows with the same
/// VchType value fails.
/// </summary>
[Table("tblVchType")]
[Index("VchTypeId", Name = "AK_UniqueVchTypeId", IsUnique = true)]
[Index("VchType", Name = "IX_tblVchType", IsUnique = true)]
public class TblVchType
{
    /// <summary>
    /// The key is a decimal mapped to numeric(18, 0), so stored values are whole numbers even
    /// though the CLR type allows fractions.
    /// </summary>
    [Key]
    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal VchTypeId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? VchType { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ShortKey { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? EasyKey { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SortOrder { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ActiveStatus { get; set; }

    /// <summary>
    /// ParentID has no navigation property or foreign key here, so EF neither loads nor checks a
    /// parent row. Any lookup needs a separate query on VchTypeId.
    /// </summary>
    [Column("ParentID", TypeName = "numeric(18, 0)")]
    public decimal? ParentId { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Description { get; set; }

    [Column("numberingCode", TypeName = "numeric(18, 0)")]
    public decimal? NumberingCode { get; set; }

    [StringLength(10)]
    [Unicode(false)]
    public string? Prefix { get; set; }

    /// <summary>
    /// Properties without a Column attribute map to a column of the same name. Renaming Sufix, or
    /// any similar property, therefore changes the column EF looks for and breaks the mapping.
    /// </summary>
    [StringLength(10)]
    [Unicode(false)]
    public string? Sufix { get; set; }

    /// <summary>
    /// These ID list columns are opaque strings to EF. Any parsing or checking of their contents
    /// falls to calling code, and the declared length is the column size the database enforces.
    /// </summary>
    [Column("ItemClassIDS")]
    [StringLength(100)]
    [Unicode(false)]
    public string? ItemClassIds { get; set; }

    [Column("CreditGroupIDs")]
    [StringLength(3000)]
    [Unicode(false)]
    public string? CreditGroupIds { get; set; }

    [Column("DebitGroupIDs")]
    [StringLength(3000)]
    [Unicode(false)]
    public string? DebitGroupIds { get; set; }

    [Column("ProductTypeIDs")]
    [StringLength(100)]
    [Unicode(false)]
    public string? ProductTypeIds { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? GeneralSettings { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? NegativeBalance { get; set; }

    /// <summary>
    /// RoundOffBlock is the only double here, so it maps to a floating-point column. A value such
    /// as 0.1 is stored approximately, unlike the exact decimal columns around it.
    /// </summary>
    public double? RoundOffBlock { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? RoundOffMode { get; set; }

    [Column("ItemClassIDS2")]
    [StringLength(500)]
    [Unicode(false)]
    public string? ItemClassIds2 { get; set; }

    [Column("SecondaryCCIDS")]
    [StringLength(500)]
    [Unicode(false)]
    public string? SecondaryCcids { get; set; }

    [Column("PrimaryCCIDS")]
    [StringLength(500)]
    [Unicode(false)]
    public string? PrimaryCcids { get; set; }

    [Column("OrderVchTypeIDS")]
    [StringLength(1000)]
    [Unicode(false)]
    public string? OrderVchTypeIds { get; set; }

    [Column("NoteVchTypeIDS")]
    [StringLength(1000)]
    [Unicode(false)]
    public string? NoteVchTypeIds { get; set; }

    [Column("QuotationVchTypeIDS")]
    [StringLength(1000)]
    [Unicode(false)]
    public string? QuotationVchTypeIds { get; set; }

    /// <summary>
    /// The DEF and BLNLOCK columns come in pairs stored as nullable int. The later DEFPRINTID2 and
    /// BLNLOCKPRINT2 pair uses numeric(18, 0) decimals instead, so code handling both pairs needs
    /// different types.
    /// </summary>
    [Column("DEFMOPID")]
    public int? Defmopid { get; set; }

    [Column("BLNLOCKMOP")]
    public int? Blnlockmop { get; set; }

    [Column("DEFTAXMODEID")]
    public int? Deftaxmodeid { get; set; }

    [Column("BLNLOCKTAXMODE")]
    public int? Blnlocktaxmode { get; set; }

    [Column("DEFAGENTID")]
    public int? Defagentid { get; set; }

    [Column("BLNLOCKAGENT")]
    public int? Blnlockagent { get; set; }

    [Column("DEFPRICELISTID")]
    public int? Defpricelistid { get; set; }

    [Column("BLNLOCKPRICELIST")]
    public int? Blnlockpricelist { get; set; }

    [Column("DEFSALESMANID")]
    public int? Defsalesmanid { get; set; }

    [Column("BLNLOCKSALESMAN")]
    public int? Blnlocksalesman { get; set; }

    [Column("DEFPRINTID")]
    public int? Defprintid { get; set; }

    [Column("BLNLOCKPRINT")]
    public int? Blnlockprint { get; set; }

    /// <summary>
    /// The 2000-character limit applies to the whole stored string, so a value that grows past it
    /// cannot be saved.
    /// </summary>
    [StringLength(2000)]
    [Unicode(false)]
    public string? ColwidthStr { get; set; }

    [Column("gridColor")]
    [StringLength(50)]
    [Unicode(false)]
    public string? GridColor { get; set; }

    [Column("DefaultGodownID", TypeName = "numeric(18, 0)")]
    public decimal? DefaultGodownId { get; set; }

    [Column("ActCFasCostLedger", TypeName = "numeric(18, 0)")]
    public decimal? ActCfasCostLedger { get; set; }

    [Column("ActCFasCostLedger4", TypeName = "numeric(18, 0)")]
    public decimal? ActCfasCostLedger4 { get; set; }

    [Column("gridHeaderColor")]
    [StringLength(50)]
    [Unicode(false)]
    public string? GridHeaderColor { get; set; }

    [Column("BLNUseForClientSync", TypeName = "numeric(18, 0)")]
    public decimal? BlnuseForClientSync { get; set; }

    [Column("rateInclusiveIndex", TypeName = "numeric(18, 0)")]
    public decimal? RateInclusiveIndex { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnBillWiseDisc { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnItemWisePerDisc { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnItemWiseAmtDisc { get; set; }

    [Column("gridselectedRow")]
    [StringLength(50)]
    [Unicode(false)]
    public string? GridselectedRow { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? GridHeaderFont { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? GridBackColor { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? GridAlternatCellColor { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? GridCellColor { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? GridFontColor { get; set; }

    /// <summary>
    /// Metatag, DefaultCriteria and SearchSql lack Unicode(false), so they keep Unicode text,
    /// unlike most string columns in this class. SearchSql also has no length limit.
    /// </summary>
    [StringLength(3000)]
    public string? Metatag { get; set; }

    [StringLength(50)]
    public string? DefaultCriteria { get; set; }

    public string? SearchSql { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SmartSearchBehavourMode { get; set; }

    /// <summary>
    /// Criteriaconfig, StrTouchSetting, StrCalculationFields and SearchSqlsettings are non-Unicode
    /// with no declared length limit.
    /// </summary>
    [Column("criteriaconfig")]
    [Unicode(false)]
    public string? Criteriaconfig { get; set; }

    [Column("intEnterKeyBehavourMode", TypeName = "numeric(18, 0)")]
    public decimal? IntEnterKeyBehavourMode { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnBillDiscAmtEntry { get; set; }

    [Column("blnRateDiscount", TypeName = "numeric(18, 0)")]
    public decimal? BlnRateDiscount { get; set; }

    [Column("IntdefaultFocusColumnID", TypeName = "numeric(18, 0)")]
    public decimal? IntdefaultFocusColumnId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnTouchScreen { get; set; }

    [Unicode(false)]
    public string? StrTouchSetting { get; set; }

    [Unicode(false)]
    public string? StrCalculationFields { get; set; }

    [Column("CRateCalMethod")]
    public int? CrateCalMethod { get; set; }

    [Column("MMRPSortOrder", TypeName = "numeric(18, 0)")]
    public decimal? MmrpsortOrder { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemDiscountFrom { get; set; }

    [Column("DEFPRINTID2", TypeName = "numeric(18, 0)")]
    public decimal? Defprintid2 { get; set; }

    [Column("BLNLOCKPRINT2", TypeName = "numeric(18, 0)")]
    public decimal? Blnlockprint2 { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BillDiscountFrom { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? WindowBackColor { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ContrastBackColor { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnEnableCustomFormColor { get; set; }

    /// <summary>
    /// No navigation or foreign key is configured for this column, so EF neither loads nor checks a
    /// matching tblVchType row.
    /// </summary>
    [Column("returnVchtypeID", TypeName = "numeric(18, 0)")]
    public decimal? ReturnVchtypeId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? PrintCopies { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    /// <summary>
    /// UserID here is a nullable numeric(18, 0) decimal, while TblUserMaster.UserId is an int. No
    /// navigation joins them, so comparing the two needs an explicit conversion.
    /// </summary>
    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    /// <summary>
    /// Date and time sit in two separate datetime columns, and nothing in this class keeps them in
    /// step.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnMobileVoucher { get; set; }

    [Column("SearchSQLSettings")]
    [Unicode(false)]
    public string? SearchSqlsettings { get; set; }

    [Column("AdvancedSearchSQLEnabled", TypeName = "numeric(18, 0)")]
    public decimal? AdvancedSearchSqlenabled { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnHideZeroQtyFromVirtuaSearch { get; set; }

    [Column("DEFCARDBANKID", TypeName = "numeric(18, 0)")]
    public decimal? Defcardbankid { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BillOnLoss { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? CounterOpen { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? CounterClosed { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? CounterBilling { get; set; }

    [Column("blnDateFormatter", TypeName = "numeric(18, 0)")]
    public decimal? BlnDateFormatter { get; set; }

    [Column("BLNShowItemNarration")]
    public int? BlnshowItemNarration { get; set; }

    [Column("BLNShowItemSize")]
    public int? BlnshowItemSize { get; set; }

    [Column("BLNGstMandatory")]
    public int? BlngstMandatory { get; set; }

    /// <summary>
    /// Each list starts empty and fills only when related rows are loaded, for example by Include,
    /// or by lazy loading through the virtual property if it is enabled. An empty list therefore
    /// does not mean that no rows reference this type.
    /// </summary>
    [InverseProperty("VchTypeNavigation")]
    public virtual ICollection<TblAccVoucher> TblAccVouchers { get; set; } = new List<TblAccVoucher>();

    [InverseProperty("VchTypeNavigation")]
    public virtual ICollection<TblOrder> TblOrders { get; set; } = new List<TblOrder>();

    [InverseProperty("VchTypeNavigation")]
    public virtual ICollection<TblPurchase> TblPurchases { get; set; } = new List<TblPurchase>();

    [InverseProperty("VchTypeNavigation")]
    public virtual ICollection<TblRepacking> TblRepackings { get; set; } = new List<TblRepacking>();

    [InverseProperty("VchTypeNavigation")]
    public virtual ICollection<TblSale> TblSales { get; set; } = new List<TblSale>();

    [InverseProperty("VchTypeNavigation")]
    public virtual ICollection<TblStockJournal> TblStockJournals { get; set; } = new List<TblStockJournal>();
}
