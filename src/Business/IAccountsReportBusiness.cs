/*
 * Declares the five accounts reports: trial balance summary, profit and loss summary, ledger
 * summary, trial balance by account head and trial balance detail. Each takes a from date and a to
 * date passed as strings. AccountsReportBusiness implements all five through its helper.
 */
namespace ERP54Reports.Business
{
    using ERP54Reports.Models;
    using ERP54Reports.Models.AccountsModel;
    using System.Collections.Generic;

    public interface IAccountsReportBusiness
    {

        List<TrialBalanceModel> FillTrialBalanceSumry(string Fdate, string TDate) => FillTrialBalanceSumry(Fdate, TDate);


        List<ClsPAndLSumry> FillGetPAndLSumery(string Fdate, string TDate) => FillGetPAndLSumery(Fdate, TDate);

        List<ClsLedgerSumry> FillLedgerSumry(string Fdate, string TDate) => FillLedgerSumry(Fdate, TDate);

        List<TrialBalanceAcHead> FillTrialBalanceAcHead(string Fdate, string TDate) => FillTrialBalanceAcHead(Fdate, TDate);

        List<TrialBalnceDtl> FillTrialBalanceDtl(string Fdate, string TDate) => FillTrialBalanceDtl(Fdate, TDate);


    }
}
