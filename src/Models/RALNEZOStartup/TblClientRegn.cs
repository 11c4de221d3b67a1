/*
 * Client registration record: registration id, code and key, AMC renewal data, warning and block
 * dates with their messages, unlock key, version update state, outstanding balances and report
 * upload payment dates. Request and status flags are nullable decimals rather than bools, so any
 * check compares stored numbers. Every date is nullable, so an unset warning, block or expiry date
 * reads as null rather than a default date.
 */
using System;

namespace ERP54Reports.Models.RALNEZOStartup;

public partial class TblClientRegn
{
    /// <summary>
    /// Regnid is the only non-nullable member and reads 0 when not set.
    /// </summary>
    public decimal Regnid { get; set; }

    public string? Regncode { get; set; }

    public string? Cdkey { get; set; }

    public string? Hds { get; set; }

    public string? Cps { get; set; }

    public string? Mbs { get; set; }

    public string? Systemname { get; set; }

    public string? Authcode { get; set; }

    public string? Clientid { get; set; }

    public string? ActiveAmckey { get; set; }

    public DateTime? Amcexpirydate { get; set; }

    public string? AmcregCode { get; set; }

    public string? AmcauthCode { get; set; }

    /// <summary>
    /// Pending balance and AMC charges are strings, while OutstandingAmt is a nullable double, so
    /// the amounts are held in different types.
    /// </summary>
    public string? TotalPendingBalance { get; set; }

    public string? Amccharges { get; set; }

    /// <summary>
    /// Warning and block start dates pair with WarningMessage and BlockMessage below.
    /// </summary>
    public DateTime? WarningStartDate { get; set; }

    public DateTime? BlockStartDate { get; set; }

    public string? WarningMessage { get; set; }

    public string? BlockMessage { get; set; }

    public string? UnlockKey { get; set; }

    public DateTime? VersionUpdatedDate { get; set; }

    public string? VersionUpdated { get; set; }

    /// <summary>
    /// Version update and request flags are nullable decimals.
    /// </summary>
    public decimal? VersionupdateRequest { get; set; }

    public DateTime? VersionupdateRequestDate { get; set; }

    public double? OutstandingAmt { get; set; }

    public string? OutstandingDetails { get; set; }

    public decimal? ReregistrationRequest { get; set; }

    public decimal? Amcrequest { get; set; }

    public decimal? PaymentRequest { get; set; }

    public string? ReregistrationInvoiceString { get; set; }

    public decimal? ReregistrationInvoiceDownloaded { get; set; }

    public decimal? Activeversionno { get; set; }
    /// <summary>
    /// Report upload paid status is a nullable decimal, beside nullable paid and expiry dates.
    /// </summary>
    public decimal? ReportUploadPaidStatus { get; set; }

    public DateTime? ReportUploadPaidDate { get; set; }

    public DateTime? ReportUploadExpiryDate { get; set; }
}
