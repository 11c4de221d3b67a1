/*
 * Stored token credential for a company: a long id, a nullable long company id, company code, name
 * and key, the token, and nullable generation, expiry and last update times.
 */
using System;

namespace ERP54Reports.Models.RALNEZOStartup;

public partial class TblCredential
{
    public long Id { get; set; }

    public long? CompanyId { get; set; }

    public string CompanyCode { get; set; }

    public string CompanyName { get; set; }

    public string Cdkey { get; set; }

    public string Token { get; set; }

    public DateTime? GeneratedTime { get; set; }

    public DateTime? ExpiryDate { get; set; }

    public DateTime? LastUpdate { get; set; }
}
