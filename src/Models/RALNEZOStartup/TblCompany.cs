/*
 * Company master record: code, name, key, registration and auth codes, financial year bounds,
 * lock, active and expiry values, AMC data, warning and block dates with messages, version update
 * state, outstanding amounts and report upload payment dates. Many fields repeat those on the
 * client registration record under the same names, such as WarningStartDate, BlockMessage and
 * ReportUploadExpiryDate. Lock, Active and Expiry are strings, so checks on them compare stored
 * text, and request flags are nullable decimals.
 */
using System;

namespace ERP54Reports.Models.RALNEZOStartup;

public partial class TblCompany
{
    /// <summary>
    /// An int here, while the credential record holds CompanyId as a nullable long, so matching the
    /// two needs a conversion.
    /// </summary>
    public int CompanyId { get; set; }

    public string CompanyCode { get; set; }

    public string CompanyName { get; set; }

    public string Lock { get; set; }

    public string Application { get; set; }

    public string Cdkey { get; set; }

    public string RegNo { get; set; }

    public string AuthCode { get; set; }

    public decimal? ApplicationId { get; set; }

    /// <summary>
    /// Expiry is a string, unlike the DateTime Amcexpirydate and financial year bounds.
    /// </summary>
    public string Expiry { get; set; }

    /// <summary>
    /// Financial year start and end are nullable and can each be missing on their own.
    /// </summary>
    public DateTime? FyStartDate { get; set; }

    public DateTime? FyEndDate { get; set; }

    public string Active { get; set; }

    public DateTime? Lastentrydate { get; set; }

    public string MaskKey { get; set; }

    /// <summary>
    /// Pending balance and AMC charges are strings, while OutstandingAmt is a nullable double.
    /// </summary>
    public string TotalPendingBalance { get; set; }

    public string Amccharges { get; set; }

    public DateTime? WarningStartDate { get; set; }

    public DateTime? BlockStartDate { get; set; }

    public string WarningMessage { get; set; }

    public string BlockMessage { get; set; }

    public string UnlockKey { get; set; }

    public string ActiveAmckey { get; set; }

    public DateTime? Amcexpirydate { get; set; }

    public string AmcregCode { get; set; }

    public string AmcauthCode { get; set; }

    public string ClientId { get; set; }

    public decimal? ActiveversionNo { get; set; }

    public DateTime? VersionUpdatedDate { get; set; }

    public string VersionUpdated { get; set; }

    public decimal? VersionupdateRequest { get; set; }

    public DateTime? VersionupdateRequestDate { get; set; }

    public double? OutstandingAmt { get; set; }

    public string OutstandingDetails { get; set; }

    public decimal? ReregistrationRequest { get; set; }

    public decimal? Amcrequest { get; set; }

    public decimal? PaymentRequest { get; set; }

    public string ReregistrationInvoiceString { get; set; }

    public decimal? ReregistrationInvoiceDownloaded { get; set; }

    /// <summary>
    /// Blnkfc is a nullable decimal flag like the request fields.
    /// </summary>
    public decimal? Blnkfc { get; set; }

    public string PageupUserName { get; set; }

    public string SoftwareType { get; set; }
    /// <summary>
    /// Report upload status and dates match the same members on the client registration record.
    /// </summary>
    public decimal? ReportUploadPaidStatus { get; set; }
    public DateTime? ReportUploadPaidDate { get; set; }
    public DateTime? ReportUploadExpiryDate { get; set; }
}
