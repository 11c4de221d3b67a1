/*
 * Maps rows of the SQL Server table tblAndroidNotes onto an EF Core entity with one property per
 * column, using attributes to fix each column's name, SQL type and maximum length. The class has
 * no logic of its own. EF Core fills instances from query results, and because the type is
 * keyless, EF Core never tracks those instances, so changing them and calling SaveChanges writes
 * nothing back.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// Keyless also stops EF Core's naming convention from turning the Id property below into a primary
/// key. Without it, Id would become the key and rows would be tracked by it.
/// </summary>
[Keyless]
[Table("tblAndroidNotes")]
public class TblAndroidNote
{
    /// <summary>
    /// numeric(18, 0) holds whole numbers of up to 18 digits, so it is read as a decimal with no
    /// fractional part.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal VchId { get; set; }

    /// <summary>
    /// Unicode(false) maps the string to varchar instead of nvarchar, and StringLength(50) gives
    /// varchar(50). The null! initializer only silences the nullable-reference warning and provides
    /// no default value, so the property stays null until EF Core assigns it.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string VchNo { get; set; } = null!;

    /// <summary>
    /// The SQL datetime type stores values only from 1753 onward, at about 3.33 ms precision, so a
    /// DateTime written here and read back can differ in its last milliseconds.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Vchdate { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? DrLid { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? CrLid { get; set; }

    /// <summary>
    /// The explicit lowercase name is needed because the property name differs in case from the
    /// column. The type is double, so stored amounts are binary floating point, not exact decimals.
    /// </summary>
    [Column("amount")]
    public double? Amount { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string RefNo { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string Reason { get; set; } = null!;

    [Column("salesManID", TypeName = "numeric(18, 0)")]
    public decimal? SalesManId { get; set; }

    [Column("narration")]
    [StringLength(200)]
    [Unicode(false)]
    public string Narration { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string VchType { get; set; } = null!;

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? AutoNum { get; set; }

    [StringLength(10)]
    [Unicode(false)]
    public string DrCr { get; set; } = null!;

    /// <summary>
    /// This property is a plain non-null column; given the Keyless attribute above, EF Core does
    /// not treat it as an identity or a key.
    /// </summary>
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string ChequeNo { get; set; } = null!;

    [StringLength(100)]
    [Unicode(false)]
    public string BankName { get; set; } = null!;

    [StringLength(100)]
    [Unicode(false)]
    public string ChequeStatus { get; set; } = null!;

    [Column(TypeName = "datetime")]
    public DateTime? ChequeDate { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string Notes { get; set; } = null!;

    [Column(TypeName = "datetime")]
    public DateTime? ColDate { get; set; }

    [Column("ColBankID", TypeName = "numeric(18, 0)")]
    public decimal? ColBankId { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal? AgentId { get; set; }

    [Column("ConnectedSalesID", TypeName = "numeric(18, 0)")]
    public decimal? ConnectedSalesId { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string ReindexedBillNos { get; set; } = null!;

    /// <summary>
    /// numeric(8, 0) accepts at most 8 digits, for example up to 99,999,999, which is a narrower
    /// range than the 18-digit identifier columns.
    /// </summary>
    [Column("VchTypeID", TypeName = "numeric(8, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(8, 0)")]
    public decimal? Ccid { get; set; }

    [Column("CurrencyID", TypeName = "numeric(8, 0)")]
    public decimal? CurrencyId { get; set; }

    public double? CurrencyConversion { get; set; }

    /// <summary>
    /// StringLength(2000) limits the column to varchar(2000); it holds free text, not structured
    /// columns.
    /// </summary>
    [StringLength(2000)]
    [Unicode(false)]
    public string BillWiseDetail { get; set; } = null!;

    /// <summary>
    /// The column name is kept exactly as written in the database, mixed case included, while the
    /// property uses the normalised form.
    /// </summary>
    [Column("cANCELLED", TypeName = "numeric(18, 0)")]
    public decimal? CAncelled { get; set; }

    [Column("TDSLID", TypeName = "numeric(18, 0)")]
    public decimal? Tdslid { get; set; }

    [Column("TDSPer")]
    public double? Tdsper { get; set; }

    [Column("TDSAmount")]
    public double? Tdsamount { get; set; }

    [Column("blnWaitforAuthorisation", TypeName = "numeric(18, 0)")]
    public decimal? BlnWaitforAuthorisation { get; set; }

    [Column("UserIDAuth", TypeName = "numeric(18, 0)")]
    public decimal? UserIdauth { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? PassDate { get; set; }

    [Column("AgeingIDs")]
    [StringLength(300)]
    [Unicode(false)]
    public string AgeingIds { get; set; } = null!;

    /// <summary>
    /// No StringLength is given here, so with Unicode(false) the column maps to varchar(max)
    /// instead of a sized varchar.
    /// </summary>
    [Column("gridValues")]
    [Unicode(false)]
    public string GridValues { get; set; } = null!;

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? LockMode { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SyncStat { get; set; }

    [Column("ServInvID", TypeName = "numeric(18, 0)")]
    public decimal? ServInvId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? BillTime { get; set; }

    [Column("partyID")]
    [StringLength(50)]
    [Unicode(false)]
    public string PartyId { get; set; } = null!;

    [Column("partyGSTN")]
    [StringLength(50)]
    [Unicode(false)]
    public string PartyGstn { get; set; } = null!;

    [Column("StateID")]
    [StringLength(50)]
    [Unicode(false)]
    public string StateId { get; set; } = null!;

    [Column("GSTType")]
    [StringLength(50)]
    [Unicode(false)]
    public string Gsttype { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string BillType { get; set; } = null!;

    [Column("transType")]
    [StringLength(50)]
    [Unicode(false)]
    public string TransType { get; set; } = null!;

    [Column("HSNID")]
    [StringLength(50)]
    [Unicode(false)]
    public string Hsnid { get; set; } = null!;

    [Column("QTY")]
    [StringLength(50)]
    [Unicode(false)]
    public string Qty { get; set; } = null!;

    /// <summary>
    /// The tax totals, rates and the LID columns below are all nullable doubles, so an absent value
    /// reads as null, not zero.
    /// </summary>
    [Column("CGSTTotal")]
    public double? Cgsttotal { get; set; }

    [Column("SGSTTotal")]
    public double? Sgsttotal { get; set; }

    [Column("IGSTTotal")]
    public double? Igsttotal { get; set; }

    [Column("CGSTLID")]
    public double? Cgstlid { get; set; }

    [Column("SGSTLID")]
    public double? Sgstlid { get; set; }

    [Column("IGSTLID")]
    public double? Igstlid { get; set; }

    public double? BillAmount { get; set; }

    [Column("CGSTTaxPer")]
    public double? CgsttaxPer { get; set; }

    [Column("SGSTTaxPer")]
    public double? SgsttaxPer { get; set; }

    [Column("IGSTTaxPer")]
    public double? IgsttaxPer { get; set; }

    /// <summary>
    /// StringLength(100) caps this text column at 100 characters.
    /// </summary>
    [Column("integrityStatus")]
    [StringLength(100)]
    [Unicode(false)]
    public string IntegrityStatus { get; set; } = null!;

    /// <summary>
    /// This nullable double keeps the name of its column, since no Column attribute renames it.
    /// </summary>
    public double? AccountPostingAmt { get; set; }
}
