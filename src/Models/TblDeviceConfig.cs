/*
 * Maps one row of tblDeviceConfig as an EF Core entity. Its settings fall into groups that share
 * prefixes: barcode field values and lengths, QR-code counterparts ending in QR, IN-prefixed
 * fields, and WM, PD and LED8 groups that each hold a port, data bits, parity, stop bits and flow
 * control. The class has no behavior; the attributes alone fix column names, SQL types and string
 * limits. Properties without a [Column] name take their column name from the property name, so
 * renaming one of them changes the column it reads. Related values in different groups do not
 * always share a CLR type.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// [Table] fixes the table name, so the mapping does not depend on the class name or the DbSet
/// name.
/// </summary>
[Table("tblDeviceConfig")]
public class TblDeviceConfig
{
    /// <summary>
    /// TerminalConfigId is the only key and is non-nullable. Its numeric(18, 0) type holds whole
    /// numbers only, even though the CLR type is decimal.
    /// </summary>
    [Key]
    [Column("TerminalConfigID", TypeName = "numeric(18, 0)")]
    public decimal TerminalConfigId { get; set; }

    [Column("vchtypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchtypeId { get; set; }

    /// <summary>
    /// BlnBarcode has no [Column] name, so its column is named after the property. Like the other
    /// Bln properties, it is a nullable numeric(18, 0) value exposed as decimal?, not bool, so any
    /// check must compare decimal values and handle null.
    /// </summary>
    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnBarcode { get; set; }

    /// <summary>
    /// The value fields are non-Unicode strings of at most 50 characters. [Unicode(false)] makes EF
    /// Core map them to varchar rather than nvarchar.
    /// </summary>
    [Column("BCQtyFieldVal")]
    [StringLength(50)]
    [Unicode(false)]
    public string? BcqtyFieldVal { get; set; }

    [Column("BCWeightFieldVal")]
    [StringLength(50)]
    [Unicode(false)]
    public string? BcweightFieldVal { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SecondFieldVal { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ThirdFieldVal { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? FourthFieldVal { get; set; }

    /// <summary>
    /// ConversionFactor is a double and can hold fractions. The Len fields beside it are
    /// whole-number numeric(18, 0) values.
    /// </summary>
    public double? ConversionFactor { get; set; }

    /// <summary>
    /// The length properties are nullable decimals, so using one as an int needs a null check and
    /// then an explicit cast.
    /// </summary>
    [Column("BCQtyFieldLen", TypeName = "numeric(18, 0)")]
    public decimal? BcqtyFieldLen { get; set; }

    [Column("BCWeightFieldLen", TypeName = "numeric(18, 0)")]
    public decimal? BcweightFieldLen { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SecondFieldLen { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ThirdFieldLen { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? FourthFieldLen { get; set; }

    [Column("QueryForCSV")]
    [StringLength(50)]
    [Unicode(false)]
    public string? QueryForCsv { get; set; }

    /// <summary>
    /// Bcstring allows 100 characters, twice the limit of the single field values.
    /// </summary>
    [Column("BCString")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Bcstring { get; set; }

    [Column("INcheckDigit")]
    [StringLength(50)]
    [Unicode(false)]
    public string? IncheckDigit { get; set; }

    [Column("INSecondFieldVal")]
    [StringLength(50)]
    [Unicode(false)]
    public string? InsecondFieldVal { get; set; }

    [Column("INThirdFieldVal")]
    [StringLength(50)]
    [Unicode(false)]
    public string? InthirdFieldVal { get; set; }

    [Column("INSecondFieldLen", TypeName = "numeric(18, 0)")]
    public decimal? InsecondFieldLen { get; set; }

    [Column("INThirdFieldLen", TypeName = "numeric(18, 0)")]
    public decimal? InthirdFieldLen { get; set; }

    /// <summary>
    /// Wmbps is a numeric(18, 0) decimal?, but Pdbps and Led8bps are strings. Code that compares or
    /// copies these settings between groups must convert between the two types.
    /// </summary>
    [Column("WMBPS", TypeName = "numeric(18, 0)")]
    public decimal? Wmbps { get; set; }

    [Column("WMdatabits")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Wmdatabits { get; set; }

    [Column("WMParity")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Wmparity { get; set; }

    [Column("WMStopBits")]
    [StringLength(50)]
    [Unicode(false)]
    public string? WmstopBits { get; set; }

    [Column("WMFlowControl")]
    [StringLength(50)]
    [Unicode(false)]
    public string? WmflowControl { get; set; }

    [Column("PDBPS")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Pdbps { get; set; }

    [Column("PDdatabits")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Pddatabits { get; set; }

    [Column("PDParity")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Pdparity { get; set; }

    [Column("PDStopBits")]
    [StringLength(50)]
    [Unicode(false)]
    public string? PdstopBits { get; set; }

    [Column("PDFlowControl")]
    [StringLength(50)]
    [Unicode(false)]
    public string? PdflowControl { get; set; }

    [Column("INDeviceModelNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? IndeviceModelNo { get; set; }

    [Column("WMPORT")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Wmport { get; set; }

    [Column("PDPORT")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Pdport { get; set; }

    /// <summary>
    /// BlnWeighingmachine, BlnPole, BlnInvoice, BlnQrcode and Blnled8 follow the same nullable
    /// numeric pattern as BlnBarcode.
    /// </summary>
    [Column("blnWeighingmachine", TypeName = "numeric(18, 0)")]
    public decimal? BlnWeighingmachine { get; set; }

    [Column("blnPole", TypeName = "numeric(18, 0)")]
    public decimal? BlnPole { get; set; }

    [Column("BDevicemodelNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? BdevicemodelNo { get; set; }

    [Column("blnInvoice", TypeName = "numeric(18, 0)")]
    public decimal? BlnInvoice { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? InString { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SixthFieldVal { get; set; }

    /// <summary>
    /// SixthFieldLen is a varchar(50) string, unlike the decimal SecondFieldLen to FourthFieldLen
    /// and SixthFieldLenQr, so it must be parsed before any numeric use. InfirstFieldlen is stored
    /// the same way.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? SixthFieldLen { get; set; }

    [Column("BlnQRcode", TypeName = "numeric(18, 0)")]
    public decimal? BlnQrcode { get; set; }

    [Column("QRCodeIdentify")]
    [StringLength(50)]
    [Unicode(false)]
    public string? QrcodeIdentify { get; set; }

    [Column("BCQtyFieldValQR")]
    [StringLength(50)]
    [Unicode(false)]
    public string? BcqtyFieldValQr { get; set; }

    [Column("BCWeightFieldValQR")]
    [StringLength(50)]
    [Unicode(false)]
    public string? BcweightFieldValQr { get; set; }

    [Column("SecondFieldValQR")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SecondFieldValQr { get; set; }

    [Column("ThirdFieldValQR")]
    [StringLength(50)]
    [Unicode(false)]
    public string? ThirdFieldValQr { get; set; }

    [Column("FourthFieldValQR")]
    [StringLength(50)]
    [Unicode(false)]
    public string? FourthFieldValQr { get; set; }

    /// <summary>
    /// The QR variants keep the non-QR types: double for the factor, numeric(18, 0) for lengths and
    /// varchar(50) for values.
    /// </summary>
    [Column("ConversionFactorQR")]
    public double? ConversionFactorQr { get; set; }

    [Column("SecondFieldLenQR", TypeName = "numeric(18, 0)")]
    public decimal? SecondFieldLenQr { get; set; }

    [Column("ThirdFieldLenQR", TypeName = "numeric(18, 0)")]
    public decimal? ThirdFieldLenQr { get; set; }

    [Column("FourthFieldLenQR", TypeName = "numeric(18, 0)")]
    public decimal? FourthFieldLenQr { get; set; }

    [Column("SixthFieldValQR")]
    [StringLength(50)]
    [Unicode(false)]
    public string? SixthFieldValQr { get; set; }

    [Column("SixthFieldLenQR", TypeName = "numeric(18, 0)")]
    public decimal? SixthFieldLenQr { get; set; }

    /// <summary>
    /// QrcodeString allows 500 characters, the same as TestMessage and more than any other field
    /// here.
    /// </summary>
    [Column("QRCodeString")]
    [StringLength(500)]
    [Unicode(false)]
    public string? QrcodeString { get; set; }

    [Column("QRDeviceModel")]
    [StringLength(50)]
    [Unicode(false)]
    public string? QrdeviceModel { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ComputerName { get; set; }

    /// <summary>
    /// PddisplayLine and CharacterWidth are whole-number numeric(18, 0) values exposed as decimal?.
    /// </summary>
    [Column("PDDisplayLine", TypeName = "numeric(18, 0)")]
    public decimal? PddisplayLine { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? CharacterWidth { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? TestMessage { get; set; }

    [Column("INFirstFieldVal")]
    [StringLength(50)]
    [Unicode(false)]
    public string? InfirstFieldVal { get; set; }

    [Column("INFirstFieldlen")]
    [StringLength(50)]
    [Unicode(false)]
    public string? InfirstFieldlen { get; set; }

    [Column("LED8BPS")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Led8bps { get; set; }

    [Column("LED8databits")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Led8databits { get; set; }

    [Column("LED8Parity")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Led8parity { get; set; }

    [Column("LED8FlowControl")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Led8flowControl { get; set; }

    [Column("LED8StopBits")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Led8stopBits { get; set; }

    [Column("LED8PORT")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Led8port { get; set; }

    [Column("blnled8", TypeName = "numeric(18, 0)")]
    public decimal? Blnled8 { get; set; }
}
