/*
 * Read-only accounts report API. Each GET action takes a from date and a to date as strings,
 * passes them unchanged to IAccountsReportBusiness, logs the row count and returns the list. Every
 * action has the same try/catch shape. Any exception from the business layer is logged by its
 * message only, and the action then returns null instead of an error status.
 */
using ERP54Reports.Models;
using ERP54Reports.Business;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using System.Text.Json;
using ERP54Reports.Models.AccountsModel;

namespace ERP54Reports.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class GeneralReportsControllerAccounts : Controller 
    {
        /// <summary>
        /// Typed to GeneralReportsController, so log entries from this class appear under that
        /// category name.
        /// </summary>
        private readonly ILogger<GeneralReportsController> _logger;
        private readonly IAccountsReportBusiness _accountsReportBusiness;
        private readonly IAuthenticationBusiness auth;

        public GeneralReportsControllerAccounts(IAccountsReportBusiness account,IAuthenticationBusiness authenticationBusiness,ILogger<GeneralReportsController> logger)
        {
            _logger = logger;
            _accountsReportBusiness=account;
            auth =authenticationBusiness;
        }
        /// <summary>
        /// Route is GET api/GeneralReportsControllerAccounts/GetPAndLSumery. The [controller] token
        /// drops only a trailing Controller suffix, and this class name ends in Accounts, so the
        /// full name is used.
        /// </summary>
        [HttpGet("GetPAndLSumery")]
        public List<ClsPAndLSumry>?GetPAndLSumery(string compnycode,string Fdate,string Tdate)
        {
            try
            {
                // Fdate and Tdate are logged as structured properties and are not parsed, so no
                // date format is checked in this controller.
                this._logger.LogInformation("Getting P And L Between {Fdate} and month {Tdate}", Fdate,Tdate);
                List<ClsPAndLSumry> chequedetail = _accountsReportBusiness.FillGetPAndLSumery(Fdate,Tdate);
                // Reading Count needs a non-null list; a null result would throw here and be
                // handled by the catch.
                this._logger.LogInformation("P And L collected with {NoOfRecords} records", chequedetail.Count);
                return chequedetail;
            }catch(Exception ex)
            {
                // Only the message is logged, so the exception's stack trace is not recorded.
                this._logger.LogError(ex.Message);
                // Returning null gives the caller an empty response rather than an error status.
                return null;
            }
        }

        
        [HttpGet("GetTrialBalances")]
        public List<TrialBalanceModel>?GetTrialBalances(string compnycode,string Fdate,string Tdate)
        {
            try
            {
                this._logger.LogInformation("Getting  Trial Balnce Between {Fdate} and month {Tdate}", Fdate,Tdate);
                // Same flow as GetPAndLSumery, with FillTrialBalanceSumry supplying the rows.
                List<TrialBalanceModel> chequedetail = _accountsReportBusiness.FillTrialBalanceSumry(Fdate,Tdate);
                this._logger.LogInformation(" Trial Balncec collected with {NoOfRecords} records", chequedetail.Count);
                return chequedetail;
            }catch(Exception ex)
            {
                this._logger.LogError(ex.Message);
                return null;
            }
        }

        
        [HttpGet("GetLedgerSumry")]
        public List<ClsLedgerSumry>?GetLedgerSumry(string compnycode,string Fdate,string Tdate)
        {
            try
            {
                this._logger.LogInformation("Getting  Trial Balnce Between {Fdate} and month {Tdate}", Fdate,Tdate);
                // Same flow, with rows from FillLedgerSumry; the log text reuses the trial balance
                // wording.
                List<ClsLedgerSumry> chequedetail = _accountsReportBusiness.FillLedgerSumry(Fdate,Tdate);
                this._logger.LogInformation(" Trial Balncec collected with {NoOfRecords} records", chequedetail.Count);
                return chequedetail;
            }catch(Exception ex)
            {
                this._logger.LogError(ex.Message);
                return null;
            }
        }

        [HttpGet("GetTrialBalancesAcHead")]
        public List<TrialBalanceAcHead>? GetTrialBalancesAcHead(string compnycode, string Fdate, string Tdate)
        {
            try
            {
                this._logger.LogInformation("Getting  Trial Balnce Between {Fdate} and month {Tdate}", Fdate, Tdate);
                // Same flow, with rows from FillTrialBalanceAcHead.
                List<TrialBalanceAcHead> chequedetail = _accountsReportBusiness.FillTrialBalanceAcHead(Fdate, Tdate);
                this._logger.LogInformation(" Trial Balncec collected with {NoOfRecords} records", chequedetail.Count);
                return chequedetail;
            }
            catch (Exception ex)
            {
                this._logger.LogError(ex.Message);
                return null;
            }
        }

        [HttpGet("GetTrialBalancesD")]
        public List<TrialBalnceDtl>? GetTrialBalancesD(string compnycode, string Fdate, string Tdate)
        {
            try
            {
                this._logger.LogInformation("Getting  Trial Balnce Between {Fdate} and month {Tdate}", Fdate, Tdate);
                // Same flow, with rows from FillTrialBalanceDtl; only the route and the row type
                // differ from GetTrialBalances.
                List<TrialBalnceDtl> chequedetail = _accountsReportBusiness.FillTrialBalanceDtl(Fdate, Tdate);
                this._logger.LogInformation(" Trial Balncec collected with {NoOfRecords} records", chequedetail.Count);
                return chequedetail;
            }
            catch (Exception ex)
            {
                this._logger.LogError(ex.Message);
                return null;
            }
        }


    }
}
