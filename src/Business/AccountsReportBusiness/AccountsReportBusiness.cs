/*
 * Passes each accounts report request straight to AccountsReportHelper, which does all the
 * querying. This class adds no checks or conversion, so the FDate and TDate strings reach the
 * helper exactly as the caller sent them. Whatever list or exception the helper produces comes
 * back unchanged.
 */
using ERP54Reports.Helpers;
using ERP54Reports.Models;
using ERP54Reports.Models.AccountsModel;
using ERP54Reports.Models.PurchaseModel;
using ERP54Reports.Services;
using Microsoft.Data.SqlClient;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ERP54Reports.Business.AccountsReportBusiness
{
    public class AccountsReportBusiness : IAccountsReportBusiness
    {
        /// <summary>
        /// Shared by all five report methods and set once by the constructor.
        /// </summary>
        private readonly AccountsReportHelper _AccountsReport;

        public AccountsReportBusiness(AccountsReportHelper AccountsReport)
        {
            _AccountsReport = AccountsReport;
        }

        public List<TrialBalanceModel> FillTrialBalanceSumry(string FDate, string TDate)
        {
            return _AccountsReport.GetFillTrialBalanceSumry(FDate, TDate);
        }

        public List<ClsPAndLSumry> FillGetPAndLSumery(string FDate, string TDate)
        {
            return _AccountsReport.GetPAndLSumery(FDate, TDate);
        }

        public List<ClsLedgerSumry> FillLedgerSumry(string FDate, string TDate)
        {
            return _AccountsReport.GetFillLedgerSumry(FDate, TDate);
        }

        public List<TrialBalnceDtl> FillTrialBalanceDtl(string FDate, string TDate)
        {
            return _AccountsReport.GetFillTrialBalnceDtls(FDate, TDate);
        }

        public List<TrialBalanceAcHead> FillTrialBalanceAcHead(string FDate, string TDate)
        {
             
                // Trial balance grouped by account head, taken from the helper with the same date
                // strings the other reports use.
                return _AccountsReport.GetFillTrialBalanceAcHead(FDate, TDate);
           
           
        }
    }
}
