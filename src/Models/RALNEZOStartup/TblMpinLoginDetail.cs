/*
 * Login row per company and user: user id, password, group, status, a change-password flag, cost
 * centre, hint question and answer, working days and hours, godown and an MPIN.
 */
using System;

namespace ERP54Reports.Models.RALNEZOStartup;

public partial class TblMpinLoginDetail
{
    public string CompanyCode { get; set; }

    public string UserName { get; set; }

    public int UserId { get; set; }

    public string Pwd { get; set; }

    public int GroupId { get; set; }

    /// <summary>
    /// Status is an int and Changepwdonlogon a nullable decimal, so neither is a bool.
    /// </summary>
    public int Status { get; set; }

    public decimal? Changepwdonlogon { get; set; }

    public string CostCentre { get; set; }

    public string HintAnswer { get; set; }

    public string HintQuestion { get; set; }

    public string WorkingDays { get; set; }

    public DateTime? WorkFrom { get; set; }

    public DateTime? WorkTo { get; set; }

    public string Godown { get; set; }

    /// <summary>
    /// MPIN is a nullable decimal, so leading zeros are not kept: a PIN entered as 0123 is held as
    /// 123.
    /// </summary>
    public decimal? Mpin { get; set; }
}
