/*
 * Maps each row of the SQL Server table tblAndroidSales to an Entity Framework Core entity, so
 * report queries can read its columns as typed C# properties. The class holds no logic and no
 * shared state. Its attributes set each column's name, SQL type and length. Only InvId is
 * non-nullable, so any other column can come back null and code that reads them must allow for
 * that.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models
{
    /// <summary>
    /// The Table attribute sets the table name, so EF Core does not derive it from the class name
    /// or a DbSet property name.
    /// </summary>
    [Table("tblAndroidSales")]
    public class TblAndroidSale
    {
        /// <summary>
        /// Key makes InvId the primary key. Because the column is numeric rather than int or
        /// bigint, the CLR type is decimal. Scale 0 means it holds whole numbers only, up to 18
        /// digits (999,999,999,999,999,999).
        /// </summary>
        [Key]
        [Column(TypeName = "numeric(18, 0)")]
        public decimal InvId { get; set; }
        
        /// <summary>
        /// StringLength(100) combined with Unicode(false) gives a varchar(100) column rather than
        /// nvarchar. Text outside the column's code page may not survive a round trip. The same
        /// pairing recurs on every string property below.
        /// </summary>
        [StringLength(100)]
        [Unicode(false)]
        public string? InvNo { get; set; }
        
        /// <summary>
        /// SQL Server datetime, not datetime2, rounds times to .000, .003 or .007 seconds, so
        /// 10:00:00.005 reads back as 10:00:00.007. Dates before 1753-01-01 are out of its range.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? InvDate { get; set; }
        
        [StringLength(100)]
        [Unicode(false)]
        public string? VchType { get; set; }
        
        /// <summary>
        /// Column("MOP") binds the property to a column whose name differs from the property name.
        /// Every other Column attribute with a name string does the same.
        /// </summary>
        [Column("MOP")]
        [StringLength(100)]
        [Unicode(false)]
        public string? Mop { get; set; }
        
        [StringLength(100)]
        [Unicode(false)]
        public string? TaxType { get; set; }
        
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? LedgerId { get; set; }
        
        [StringLength(100)]
        [Unicode(false)]
        public string? Party { get; set; }
        
        /// <summary>
        /// The money type keeps exactly four decimal places. That is why these properties are
        /// decimal, unlike the double properties, which are approximate.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? Discount { get; set; }
        
        [Column("PriceListID", TypeName = "numeric(18, 0)")]
        public decimal? PriceListId { get; set; }
        
        [Column(TypeName = "money")]
        public decimal? TaxAmt { get; set; }
        
        [Column(TypeName = "money")]
        public decimal? Astamt { get; set; }
        
        [Column(TypeName = "money")]
        public decimal? GrossAmt { get; set; }
        
        [Column(TypeName = "money")]
        public decimal? BillAmt { get; set; }
        
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? Cancelled { get; set; }
        
        /// <summary>
        /// A double with no attribute maps to SQL Server float, a binary floating-point type. Sums
        /// can drift; adding 0.1 and 0.2 in C# gives 0.30000000000000004.
        /// </summary>
        public double? OtherExpense { get; set; }
        
        [Column("COMPUTERNAME")]
        [StringLength(50)]
        [Unicode(false)]
        public string? Computername { get; set; }
        
        [StringLength(50)]
        [Unicode(false)]
        public string? SalesMan { get; set; }
        
        /// <summary>
        /// numeric(9,0) allows at most nine whole digits, so 999,999,999 is the largest value the
        /// column accepts, even though the decimal property can hold more.
        /// </summary>
        [Column("SalesManID", TypeName = "numeric(9, 0)")]
        public decimal? SalesManId { get; set; }
        
        public double? Taxable { get; set; }
        
        public double? NonTaxable { get; set; }
        
        /// <summary>
        /// A length of 5000 is within varchar's 8000-byte limit, so this maps to varchar(5000), not
        /// varchar(max).
        /// </summary>
        [StringLength(5000)]
        [Unicode(false)]
        public string? OrderInfo { get; set; }
        
        [StringLength(5000)]
        [Unicode(false)]
        public string? DespatchInfo { get; set; }
        
        public double? UsConversion { get; set; }
        
        public double? UsAmount { get; set; }
        
        public double? ItemDiscountTotal { get; set; }
        
        public double? CreditCardAmt { get; set; }
        
        [StringLength(100)]
        [Unicode(false)]
        public string? CreditCardNo { get; set; }
        
        public double? RoundOff { get; set; }
        
        public double? ServiceTax { get; set; }
        
        public double? Cess { get; set; }
        
        [Column("ServiceRefID", TypeName = "numeric(18, 0)")]
        public decimal? ServiceRefId { get; set; }
        
        public double? ServiceAmt { get; set; }
        
        [StringLength(500)]
        [Unicode(false)]
        public string? UserNarration { get; set; }
        
        [Column("PLID", TypeName = "numeric(18, 0)")]
        public decimal? Plid { get; set; }
        
        /// <summary>
        /// This column is varchar(200) text, not a numeric type. Any total built from it must parse
        /// each value and handle null or non-numeric text.
        /// </summary>
        [StringLength(200)]
        [Unicode(false)]
        public string? ReceiptAmt { get; set; }
        
        /// <summary>
        /// OutStandingAmt is varchar(200) text, like ReceiptAmt, so the same parsing applies before
        /// any arithmetic.
        /// </summary>
        [StringLength(200)]
        [Unicode(false)]
        public string? OutStandingAmt { get; set; }
        
        [Column("ReceiptID", TypeName = "numeric(18, 0)")]
        public decimal? ReceiptId { get; set; }
        
        [Column("deliveryNoteNo")]
        [StringLength(2000)]
        [Unicode(false)]
        public string? DeliveryNoteNo { get; set; }
        
        /// <summary>
        /// numeric(18,0) with a nullable decimal holds a whole number or null. Sorting by it puts
        /// null rows together, and where they fall depends on the query's ordering.
        /// </summary>
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? SortNumber { get; set; }
        
        public double? CessOnTax { get; set; }
        
        [Column("CardLedgerID", TypeName = "numeric(18, 0)")]
        public decimal? CardLedgerId { get; set; }
        
        public double? DiscPer { get; set; }
        
        public double? CustDiscPer { get; set; }
        
        [StringLength(20)]
        [Unicode(false)]
        public string? UserName { get; set; }
        
        [Column("EstimateID", TypeName = "numeric(18, 0)")]
        public decimal? EstimateId { get; set; }
        
        [StringLength(200)]
        [Unicode(false)]
        public string? BuyersName { get; set; }
        
        [StringLength(200)]
        [Unicode(false)]
        public string? PreCarriageBy { get; set; }
        
        [Column("PlaceofReceiptbyPC")]
        [StringLength(200)]
        [Unicode(false)]
        public string? PlaceofReceiptbyPc { get; set; }
        
        [StringLength(200)]
        [Unicode(false)]
        public string? FlightNo { get; set; }
        
        [StringLength(200)]
        [Unicode(false)]
        public string? PortOfLoading { get; set; }
        
        [StringLength(2000)]
        [Unicode(false)]
        public string? TermsofDelivery { get; set; }
        
        [StringLength(200)]
        [Unicode(false)]
        public string? FinalDestination { get; set; }
        
        [StringLength(200)]
        [Unicode(false)]
        public string? Countryoforigin { get; set; }
        
        [StringLength(200)]
        [Unicode(false)]
        public string? CountryOfDestination { get; set; }
        
        [StringLength(200)]
        [Unicode(false)]
        public string? GrossWeight { get; set; }
        
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? RoundOffMode { get; set; }
        
        public double? RoundOffBlock { get; set; }
        
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? QuotationProcessed { get; set; }
        
        [StringLength(500)]
        [Unicode(false)]
        public string? NoteIds { get; set; }
        
        /// <summary>
        /// int? with no attribute maps to SQL Server int, a 32-bit column with a maximum of
        /// 2,147,483,647.
        /// </summary>
        public int? Processed { get; set; }
        
        /// <summary>
        /// numeric(8,0) caps the value at eight digits, 99,999,999. The CCID and CurrencyID columns
        /// below use the same type.
        /// </summary>
        [Column("VchTypeID", TypeName = "numeric(8, 0)")]
        public decimal? VchTypeId { get; set; }
        
        [Column("CCID", TypeName = "numeric(8, 0)")]
        public decimal? Ccid { get; set; }
        
        [Column("CurrencyID", TypeName = "numeric(8, 0)")]
        public decimal? CurrencyId { get; set; }
        
        /// <summary>
        /// OrderIDs is a varchar(100) string. Whatever list of identifiers it holds must fit in 100
        /// characters.
        /// </summary>
        [Column("OrderIDs")]
        [StringLength(100)]
        [Unicode(false)]
        public string? OrderIds { get; set; }
        
        [StringLength(100)]
        [Unicode(false)]
        public string? CustomField1 { get; set; }
        
        [StringLength(100)]
        [Unicode(false)]
        public string? CustomField2 { get; set; }
        
        public double? CustomField3 { get; set; }
        
        public double? CustomField4 { get; set; }
        
        [StringLength(500)]
        [Unicode(false)]
        public string? PartyAddress { get; set; }
        
        [StringLength(200)]
        [Unicode(false)]
        public string? EnqIds { get; set; }
        
        /// <summary>
        /// The property name Mrpvalue differs from the column MRPValue only in letter case, and the
        /// Column attribute links them.
        /// </summary>
        [Column("MRPValue")]
        public double? Mrpvalue { get; set; }
        
        [Column("UserID", TypeName = "numeric(18, 0)")]
        public decimal? UserId { get; set; }
        
        [Column("AgentID", TypeName = "numeric(18, 0)")]
        public decimal? AgentId { get; set; }
        
        public double? Accounts { get; set; }
        
        public double? CashDiscount { get; set; }
        
        public double? SaleAmount { get; set; }
        
        /// <summary>
        /// The attribute maps the long column name DPerType_ManualCalc_Customer to the shorter
        /// property DperTypeManualCalcCustomer.
        /// </summary>
        [Column("DPerType_ManualCalc_Customer", TypeName = "numeric(18, 0)")]
        public decimal? DperTypeManualCalcCustomer { get; set; }
        
        public double? ServiceAmount { get; set; }
        
        [Column("ICF3Tot")]
        public double? Icf3tot { get; set; }
        
        [Column("ICF4Tot")]
        public double? Icf4tot { get; set; }
        
        public double? Amount { get; set; }
        
        public double? NetAmount { get; set; }
        
        /// <summary>
        /// BillWiseDetail is varchar(1000). Values longer than 1000 characters cannot be stored in
        /// this column.
        /// </summary>
        [StringLength(1000)]
        [Unicode(false)]
        public string? BillWiseDetail { get; set; }
        
        [Column("qtyIn")]
        public double? QtyIn { get; set; }
        
        [Column("qtyout")]
        public double? Qtyout { get; set; }
        
        public double? WeightIn { get; set; }
        
        public double? WeightOut { get; set; }
        
        public double? FreeIn { get; set; }
        
        public double? FreeOut { get; set; }
        
        [Column("CostValuePR")]
        public double? CostValuePr { get; set; }
        
        [Column("SaleValuePR")]
        public double? SaleValuePr { get; set; }
        
        public double? ProfitPer { get; set; }
        
        [Column("profileID", TypeName = "numeric(18, 0)")]
        public decimal? ProfileId { get; set; }
        
        [StringLength(100)]
        [Unicode(false)]
        public string? RegNo { get; set; }
        
        [Column("CustomerCardID", TypeName = "numeric(18, 0)")]
        public decimal? CustomerCardId { get; set; }
        
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? PointsSettled { get; set; }
        
        [StringLength(100)]
        [Unicode(false)]
        public string? RefNo { get; set; }
        
        /// <summary>
        /// JobCardId is a double mapped to jobCardID. Whole numbers above 9,007,199,254,740,992 (2
        /// to the 53rd power) cannot all be represented exactly as double.
        /// </summary>
        [Column("jobCardID")]
        public double? JobCardId { get; set; }
        
        public double? QuickcashReceipt { get; set; }
        
        /// <summary>
        /// BillTime is a second datetime column alongside InvDate, with the same rounding to .000,
        /// .003 or .007 seconds.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? BillTime { get; set; }
        
        public double? AssValue { get; set; }
        
        [Column("EDAmtTot")]
        public double? EdamtTot { get; set; }
        
        [Column("EDCessAmtTot")]
        public double? EdcessAmtTot { get; set; }
        
        [Column("EDCessAmtTot2")]
        public double? EdcessAmtTot2 { get; set; }
        
        [StringLength(120)]
        [Unicode(false)]
        public string? CreditCardDetails { get; set; }
        
        /// <summary>
        /// CashPaid and CardPaid are numeric(18,0), scale 0, so they hold no fractional part. A
        /// value such as 12.75 is not kept as given. The money columns above do keep four decimal
        /// places.
        /// </summary>
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? CashPaid { get; set; }
        
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? CardPaid { get; set; }
        
        /// <summary>
        /// BlnWaitforAuthorisation is numeric(18,0), not bit, so the column can hold any whole
        /// number, not just 0 or 1.
        /// </summary>
        [Column("blnWaitforAuthorisation", TypeName = "numeric(18, 0)")]
        public decimal? BlnWaitforAuthorisation { get; set; }
        
        [Column("UserIDAuth", TypeName = "numeric(18, 0)")]
        public decimal? UserIdauth { get; set; }
        
        [Column("AgeingIDs")]
        [StringLength(300)]
        [Unicode(false)]
        public string? AgeingIds { get; set; }
        
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? LockMode { get; set; }
        
        public double? RoundOffService { get; set; }
        
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? SyncStat { get; set; }
        
        [Column("ServInvID", TypeName = "numeric(18, 0)")]
        public decimal? ServInvId { get; set; }
        
        [Column("UserIDModified", TypeName = "numeric(18, 0)")]
        public decimal? UserIdmodified { get; set; }
        
        /// <summary>
        /// StateId is varchar(50) text, unlike the numeric ID columns in this class. Comparisons
        /// against it are string comparisons.
        /// </summary>
        [Column("StateID")]
        [StringLength(50)]
        [Unicode(false)]
        public string? StateId { get; set; }
        
        [StringLength(50)]
        [Unicode(false)]
        public string? ImplementingStateCode { get; set; }
        
        [Column("GSTType")]
        [StringLength(50)]
        [Unicode(false)]
        public string? Gsttype { get; set; }
        
        [Column("PartyGSTIN")]
        [StringLength(50)]
        [Unicode(false)]
        public string? PartyGstin { get; set; }
        
        /// <summary>
        /// The CGST, SGST and IGST totals are float columns, so they carry the same approximate
        /// arithmetic as the other double properties.
        /// </summary>
        [Column("CGSTTotal")]
        public double? Cgsttotal { get; set; }
        
        [Column("SGSTTotal")]
        public double? Sgsttotal { get; set; }
        
        [Column("IGSTTotal")]
        public double? Igsttotal { get; set; }
        
        /// <summary>
        /// Blncashpaid is numeric(18,0). Like BlnWaitforAuthorisation, it is stored as a whole
        /// number rather than a bit.
        /// </summary>
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? Blncashpaid { get; set; }
        
        [StringLength(50)]
        [Unicode(false)]
        public string? SalesInvNo { get; set; }
        
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? CreditDays { get; set; }
        
        /// <summary>
        /// CreditSettleDate is another datetime, limited to dates from 1753 onward and to the same
        /// millisecond rounding as InvDate.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? CreditSettleDate { get; set; }
        
        /// <summary>
        /// AutoNum is a nullable numeric(18,0) mapped to decimal. Nothing in this class marks it as
        /// database-generated.
        /// </summary>
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? AutoNum { get; set; }
    }
}
