/*
 * Mobile reporting app status for a mobile number and key, with nullable start and end dates, a
 * payment request flag held as a nullable decimal, a status update date and an active status
 * string.
 */
using System;

namespace ERP54Reports.Models.RALNEZOStartup;

public partial class TblMobileReportingAppStatus
{
    /// <summary>
    /// A decimal key that reads 0 when not set.
    /// </summary>
    public decimal Id { get; set; }

    public string MobileNo { get; set; }

    public string Cdkey { get; set; }

    public DateTime? StartDate { get; set; }

    public DateTime? EndDate { get; set; }

    public decimal? PaymentRequestStatus { get; set; }

    public DateTime? PaymentRequestDate { get; set; }

    public DateTime? StatusUpdatedDate { get; set; }

    public string UserName { get; set; }

    public string SytemName { get; set; }

    public string ActiveStatus { get; set; }
}
