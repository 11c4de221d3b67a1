/*
 * Maps rows of tblReportXML, keyed by ReportId, for EF Core, holding page layout, border and
 * printer values along with three large text columns. Paper sizes and margins are stored as
 * varchar(20) strings, so code that uses them as numbers must parse them first, while the header,
 * footer and item heights are already double.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblReportXML")]
public class TblReportXml
{
    [Key]
    [Column("ReportID", TypeName = "numeric(18, 0)")]
    public decimal ReportId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ReportName { get; set; }

    [StringLength(20)]
    [Unicode(false)]
    public string? ItemCaptionSize { get; set; }

    [StringLength(20)]
    [Unicode(false)]
    public string? ItemCaptionBold { get; set; }

    [StringLength(20)]
    [Unicode(false)]
    public string? PaperWidth { get; set; }

    [StringLength(20)]
    [Unicode(false)]
    public string? PaperHeight { get; set; }

    [StringLength(20)]
    [Unicode(false)]
    public string? TopMargin { get; set; }

    [StringLength(20)]
    [Unicode(false)]
    public string? BottomMargin { get; set; }

    [StringLength(20)]
    [Unicode(false)]
    public string? LeftMargin { get; set; }

    [StringLength(20)]
    [Unicode(false)]
    public string? RightMargin { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? TopBorder { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BottomBorder { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? LeftBorder { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? RightBorder { get; set; }

    /// <summary>
    /// These four are bool? and map to SQL Server bit, unlike the Bln columns below, which are
    /// numeric(18, 0) and arrive as decimal?; null means the column holds NULL, not false.
    /// </summary>
    [Column("blnItemLeftBorder")]
    public bool? BlnItemLeftBorder { get; set; }

    [Column("blnItemRightBorder")]
    public bool? BlnItemRightBorder { get; set; }

    [Column("blnItemTopBorder")]
    public bool? BlnItemTopBorder { get; set; }

    [Column("blnItemBottomBorder")]
    public bool? BlnItemBottomBorder { get; set; }

    /// <summary>
    /// vchtypeID holds a numeric id, but unlike TblRepacking.VchTypeId no foreign key or navigation
    /// is declared for it, so loading the related row needs an explicit join.
    /// </summary>
    [Column("vchtypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchtypeId { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? DesignerHeight { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? NoOfItems { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? PrinterName { get; set; }

    /// <summary>
    /// Stored as numeric(18, 0) and read as decimal?, so a test on this value compares it with a
    /// decimal number rather than checking a bool.
    /// </summary>
    [Column("isBarcode", TypeName = "numeric(18, 0)")]
    public decimal? IsBarcode { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? EncryptDecimals { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? CharWidthSerialNo { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? BlnShowSerialNo { get; set; }

    [Column("blnShowDescription", TypeName = "numeric(18, 0)")]
    public decimal? BlnShowDescription { get; set; }

    public double? HeaderHeight { get; set; }

    public double? FooterHeight { get; set; }

    public double? ItemHeight { get; set; }

    /// <summary>
    /// With no StringLength or Unicode(false), ReportData, DesignData and FileData map to
    /// nvarchar(max), which holds Unicode text of any length, unlike the varchar columns above.
    /// </summary>
    public string? ReportData { get; set; }

    public string? DesignData { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? CharWidth { get; set; }

    public string? FileData { get; set; }

    [Column("blnTemplateFile", TypeName = "numeric(18, 0)")]
    public decimal? BlnTemplateFile { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? TemplateFileName { get; set; }

    [Column("blnDontSplitItemToNextLine", TypeName = "numeric(18, 0)")]
    public decimal? BlnDontSplitItemToNextLine { get; set; }
}
