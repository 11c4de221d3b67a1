/*
 * Reads ready-made report rows for trial balance, profit and loss, ledger and trial balance detail
 * from SQL Server tables through raw SQL on the injected Erp54DbContext. Every method follows one
 * shape: build a fixed query, run FromSqlRaw, materialize with ToList, and return null if anything
 * throws. The methods only read, so they return whatever those tables hold at call time.
 */
using ERP54Reports.Models;
using ERP54Reports.Models.AccountsModel;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Helpers
{
    public class AccountsReportHelper
    {
        private readonly IConfiguration _configuration;
        private readonly Erp54DbContext _context;

        public AccountsReportHelper(IConfiguration configuration, Erp54DbContext context)
        {
            _configuration = configuration;
            _context = context;
        }



        /// <summary>
        /// The left join starts from AllParticulars, so every particular appears; one with no
        /// matching detail row gets Debit 0, Credit 0 and DrillDownID 0 through ISNULL.
        /// </summary>
        public List<TrialBalanceModel> GetFillTrialBalanceSumry(string Fdate, string Tdate)
        {
            try
            {
                var param1 = new SqlParameter("@fromDate", Fdate);
                var param2 = new SqlParameter("@toDate", Tdate);
                string query = "";

                query = @"
                SELECT 
                    A.Particulars,
                    ISNULL(T.DebitGroupTotal, 0) AS Debit,
                    ISNULL(T.CreditGroupTotal, 0) AS Credit,
                    ISNULL(T.DrillDownID,0) as DrillDownID
                FROM 
                    AllParticulars A
                LEFT JOIN 
                    TmpTrialBalanceDetails T ON A.Particulars = T.Particulars
                ";

                var _list = _context.TrialBalanceModel.FromSqlRaw(query).ToList();


                return _list;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing table or a column that does not match the model,
                // yields null rather than a list, so callers must check for null.
                return null;
            }
        }
        public List<ClsPAndLSumry> GetPAndLSumery(string Fdate, string Tdate)
        {
            try
            {
                var param1 = new SqlParameter("@fromDate", Fdate);
                var param2 = new SqlParameter("@toDate", Tdate);
                string query = "";

                query = @"
                 SELECT * FROM tblPAndLSumry;
                ";

                var _list = _context.ClsPAndLSumry.FromSqlRaw(query).ToList();


                return _list;
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        public List<TrialBalanceAcHead> GetFillTrialBalanceAcHead(string Fdate, string Tdate)
        {
            try
            {
                var param1 = new SqlParameter("@fromDate", Fdate);
                var param2 = new SqlParameter("@toDate", Tdate);
                string query = "";

                query = @"SELECT * FROM TblAccountHeadsAmountsWise";

                var _list = _context.TrialBalanceAcHead.FromSqlRaw(query).ToList();


                return _list;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public List<ClsLedgerSumry> GetFillLedgerSumry(string Fdate, string Tdate)
        {
            try
            {
                var param1 = new SqlParameter("@fromDate", Fdate);
                var param2 = new SqlParameter("@toDate", Tdate);
                string query = "";

                // Numbers and dates come back as text, with NULL as an empty string. Balance is a
                // running SUM(AmountD - AMOUNTC) ordered by ID, except Total and Balance rows,
                // which show their stored BALANCE. Example: ID 1 debit 100, ID 2 credit 30 give
                // 100 then 70.
                query = @"SELECT 
isnull(vchNo,'') AS VOUCHERNO,
    isnull(CONVERT(VARCHAR(12), VchDate, 106),'') AS VOUCHERDATE, -- Convert date to dd/mm/yyyy format
     isnull(vchType,'') AS VOUCHERTYPE,
    isnull(LedgerName,'') AS LEDGERNAME,
   isnull(UserNarration,'') AS USERNARRATION,
    isnull(NAME,'') AS EMPLOYEENAME,
  ISNULL(CONVERT(VARCHAR(20), AmountD), '')   AS DEBIT,
CASE WHEN OPENTYPE='Balance' THEN 'Balance Amonut'  ELSE ISNULL(CONVERT(VARCHAR(20), AMOUNTC), '') END  AS CREDIT,
	 ISNULL(CONVERT(VARCHAR(20), 	CASE WHEN OPENTYPE='Total' THEN BALANCE WHEN   OPENTYPE='BALANCE' THEN BALANCE 
	ELSE
    SUM(AmountD - AMOUNTC) OVER (ORDER BY ID) END), '')   AS Balance
FROM 
 TmpRptLedgerTable 
	ORDER BY  ID ASC";

                var _list = _context.ClsLedgerSumry.FromSqlRaw(query).ToList();


                return _list;
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// Returns every row of TBLTrialDtl mapped onto the TrialBalnceDtl set.
        /// </summary>
        public List<TrialBalnceDtl> GetFillTrialBalnceDtls(string Fdate, string Tdate)
        {
            try
            {
                var param1 = new SqlParameter("@fromDate", Fdate);
                var param2 = new SqlParameter("@toDate", Tdate);
                string query = @"
        SELECT 
          * from TBLTrialDtl
        ";

                var _list = _context.TrialBalnceDtl.FromSqlRaw(query).ToList();


                return _list;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
