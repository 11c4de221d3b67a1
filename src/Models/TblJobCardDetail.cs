/*
 * Maps the line rows of tblJobCardDetail, each tied to a job card by JobCardId and holding
 * complaint and analysis text, labour amount, and item quantity, rate and amounts. Because it is
 * Keyless, EF Core reads these rows but cannot update or delete single rows through change
 * tracking.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblJobCardDetail")]
public partial class TblJobCardDetail
{
    /// <summary>
    /// JobCardId is required, but nothing makes it unique, so one job card may own many detail
    /// rows.
    /// </summary>
    [Column("JobCardID", TypeName = "numeric(18, 0)")]
    public decimal JobCardId { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? VehComplaints { get; set; }

    [StringLength(5000)]
    [Unicode(false)]
    public string? VehAnalysis { get; set; }

    public double? LabourAmount { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? ItemId { get; set; }

    public double? Qty { get; set; }

    public double? Rate { get; set; }

    [Column("MRP")]
    public double? Mrp { get; set; }

    [Column("iCustomField2")]
    [StringLength(100)]
    [Unicode(false)]
    public string? ICustomField2 { get; set; }

    [Column("iCustomField1")]
    [StringLength(100)]
    [Unicode(false)]
    public string? ICustomField1 { get; set; }

    [Column("iCustomField3")]
    public double? ICustomField3 { get; set; }

    [Column("iCustomField4")]
    public double? ICustomField4 { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? PaymentType { get; set; }

    [Column("IAmount")]
    public double? Iamount { get; set; }

    /// <summary>
    /// BlnLabour is a double, not a bool, so a filter has to compare it with a number.
    /// </summary>
    public double? BlnLabour { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Remarks { get; set; }
}
