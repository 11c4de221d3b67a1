/*
 * Maps tblCompanyMaster as a keyless entity. EF Core reads company details, registration codes,
 * financial-year dates and e-invoice settings from it, but does not track or save its rows. Most
 * text columns are varchar with a length cap; those without Unicode(false) map to nvarchar.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblCompanyMaster")]
public partial class TblCompanyMaster
{
    /// <summary>
    /// CompanyId is a nullable int and is not a key, so nothing in this mapping stops two rows from
    /// sharing it.
    /// </summary>
    public int? CompanyId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? CompanyName { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? Address { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? City { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? StateOrProvince { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? PostalCode { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Country { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? PhoneNumber { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? FaxNumber { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Type { get; set; }

    [Column("Email_id")]
    [StringLength(100)]
    [Unicode(false)]
    public string? EmailId { get; set; }

    [Column("cst")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Cst { get; set; }

    [Column("kgst")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Kgst { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? CompanyCode { get; set; }

    /// <summary>
    /// The start and end of the financial year are separate nullable datetime columns, and either
    /// one may be null.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? FyStartDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? FyEndDate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? MobileNumber { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? RegNo { get; set; }

    /// <summary>
    /// These two contact names have no Unicode(false), so they map to nvarchar(50) and keep
    /// non-Latin characters.
    /// </summary>
    [StringLength(50)]
    public string? ContactPersonUnicodeName { get; set; }

    [StringLength(50)]
    public string? ContactPersonName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SoftwareType { get; set; }

    /// <summary>
    /// Here Cdkey and ClientId are nullable and limited to 50 characters, unlike the non-nullable
    /// 100-character Cdkey in TblClientRegn.
    /// </summary>
    [Column("CDKEY")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Cdkey { get; set; }

    [Column("ClientID")]
    [StringLength(50)]
    [Unicode(false)]
    public string? ClientId { get; set; }

    /// <summary>
    /// The e-invoice fields are nvarchar. Einvoicecredential allows up to 700 characters, the
    /// widest length limit in this class.
    /// </summary>
    [StringLength(50)]
    public string? Einvoiceuploadtype { get; set; }

    [Column("einvoiceurl")]
    [StringLength(100)]
    public string? Einvoiceurl { get; set; }

    [Column("einvoiceusername")]
    [StringLength(100)]
    public string? Einvoiceusername { get; set; }

    [Column("einvoicepassword")]
    [StringLength(100)]
    public string? Einvoicepassword { get; set; }

    [Column("einvoicecredential")]
    [StringLength(700)]
    public string? Einvoicecredential { get; set; }

    [Column("UPINo")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Upino { get; set; }

    [Column("PAYTM")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Paytm { get; set; }

    /// <summary>
    /// CustomsNo, Dlno and Olno have no StringLength and no Unicode(false), so they map to
    /// nvarchar(max).
    /// </summary>
    public string? CustomsNo { get; set; }

    [Column("DLNo")]
    public string? Dlno { get; set; }

    [Column("OLNo")]
    public string? Olno { get; set; }
}
