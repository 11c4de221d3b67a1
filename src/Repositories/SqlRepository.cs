/*
 * Gives a reporting worker its SQL Server access. A voucher type is turned into a stored procedure
 * and parent id, the procedure runs in the company's database, and its JSON text is returned. When
 * the procedure is missing, it is created from a script held here, so the next call succeeds. The
 * report scripts skip vouchers whose AppStatus is 1, the value UpdateVoucherStatusAsync writes, so
 * stamping exported ids keeps them out of later runs. Users and groups are read per company, while
 * the key lookup and the worker session, request and progress rows use the start-up database.
 */
using ERP54Reports.Models.MONGODB;
using Microsoft.Data.SqlClient;
using System.Text;

namespace ERP54Reports.Repositories
{
    /// <summary>
    /// Keeps no state between calls beyond the start-up connection string and the logger.
    /// Per-company connection strings are looked up again on every call from the company code
    /// passed in, so one instance can serve any number of companies.
    /// </summary>
    public class SqlRepository : ISqlRepository
    {
        private readonly string _conn;
        /// <summary>
        /// Connection string of the start-up database. GetCDKeyAsync and every worker-session write
        /// through ExecuteWorkerSqlAsync use it, while voucher and user data go through per-company
        /// strings.
        /// </summary>
        private readonly string _DCSconn;
        private readonly ILogger<SqlRepository> _log;
        private readonly string _connectionString;
        /// <summary>
        /// The start-up connection string is resolved once here, so a later change to it is seen
        /// only by a new instance.
        /// </summary>
        public SqlRepository(IConfiguration cfg, ILogger<SqlRepository> log)
        {
            _DCSconn = ConnectionHelper.GetLocalRalnezoStartUpConnection();
            _log = log;
        }
        /// <summary>
        /// Returns the largest CDKEY in the start-up company table for the application id and the
        /// fixed application and company code written in the query, or null when no row matches.
        /// The descending order with TOP 1 picks that single row.
        /// </summary>
        public async Task<string> GetCDKeyAsync()
        {
            string query = @"SELECT TOP 1 [CDKEY]  FROM RALNEZOStartup.[dbo].tblCompany  WHERE ApplicationID = @ApplicationId 
and Application ='InvBizERP54' AND COMPANYCODE='DEMOERP54'
    ORDER BY [CDKEY] DESC";

            using (SqlConnection conn = new SqlConnection(_DCSconn))
            {
                // The using blocks close the connection on every exit, including the early return
                // from inside the reader block.
                await conn.OpenAsync();
                using (SqlCommand cmd = new SqlCommand(query, conn))
                {
                    // Only the application id is a parameter. The other two filters are literals
                    // in the query text, so changing them means editing the SQL.
                    cmd.Parameters.AddWithValue("@ApplicationId", 101);
                    using (SqlDataReader reader = await cmd.ExecuteReaderAsync())
                    {
                        // TOP 1 already limits the result to one row. An empty result falls
                        // through to the null at the end.
                        if (await reader.ReadAsync())
                        {
                            // A NULL CDKEY comes back as DBNull, whose ToString is an empty
                            // string, so such a row returns "" rather than null.
                            string CDKey = reader["CDKEY"].ToString();
                            return CDKey;
                        }
                    }
                }
            }
            // Reached only when the query matched no row.
            return null;
        }
        /// <summary>
        /// Loads every user that has a matching group row in the company's database. The inner join
        /// drops users whose GroupID matches no group ID. companyCode only selects the connection
        /// string, because the query itself has no company filter.
        /// </summary>
        public async Task<List<UserModel>> GetNewUsersFromSqlAsync(string companyCode)
        {
            try
            {
                List<UserModel> users = new List<UserModel>();
                // Resolved per call, so each company's users come from its own database.
                var _connString = ConnectionHelper.GetLocalConnectionStringActive(companyCode);
                using (var connection = new SqlConnection(_connString))
                {
                    await connection.OpenAsync();
                    string query = @"
        SELECT 
          u.UserID, u.UserName,u.Pwd,u.GroupID,u.[Status],u.[CostCentre] ,u.SelectedCCID ,g.GroupName, g.AccessLevel, g.StrCCID, g.RptAccesslevel,g.ID,
            g.CCIDs, g.EmpCategoryIDs
        FROM tblUserMaster u
        INNER JOIN tblUserGroupMaster g ON u.GroupID = g.ID
       
    ";
                    // The command has no parameters. Reader, command and connection are all
                    // disposed before the list is returned.
                    using (var cmd = new SqlCommand(query, connection))
                    using (var reader = await cmd.ExecuteReaderAsync())
                    {
                        // Builds one UserModel per joined row. Text fields go through ToString, so
                        // NULL columns become empty strings rather than null.
                        while (await reader.ReadAsync())
                        {
                            // Status goes through Convert.ToBoolean, which takes a bit value but
                            // throws on DBNull, and that ends the whole load through the catch
                            // below. CreatedDate is the local time of this read, formatted as
                            // year-month-day and 24-hour time, and UpdatedDate starts empty. The
                            // nested group takes its GroupID from the group table's ID column and
                            // repeats the user's UserID.
                            users.Add(new UserModel
                            {
                                UserID = reader["UserID"].ToString(),
                                UserName = reader["UserName"].ToString(),
                                Password = reader["Pwd"].ToString(),
                                Status = Convert.ToBoolean(reader["Status"]),
                                GroupID = reader["GroupID"].ToString(),
                                CostCentre = reader["CostCentre"].ToString(),
                                SelectedCCID = reader["SelectedCCID"].ToString(),
                                CreatedDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                UpdatedDate = "",
                                UserGroup = new UserGroupModel()
                                {
                                    GroupID = reader["ID"].ToString(),
                                    GroupName = reader["GroupName"].ToString(),
                                    AccessLevel = reader["AccessLevel"].ToString(),
                                    StrCCID = reader["StrCCID"].ToString(),
                                    RptAccesslevel = reader["RptAccesslevel"].ToString(),
                                    UserID = reader["UserID"].ToString(),
                                    CCIDs = reader["CCIDs"].ToString(),
                                    EmpCategoryIDs = reader["EmpCategoryIDs"].ToString(),
                                }
                            });
                        }
                    }
                }

                // An empty join result returns an empty list, not null.
                return users;
            }
            catch (Exception ex)
            {
                // Any failure, whether SQL or conversion, leaves as a plain Exception carrying
                // only the original message. Callers therefore cannot catch SqlException by type,
                // and the inner exception and its stack trace are not attached.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Follows the same flow as GetVoucherJsonAsync but runs each type's _Report procedure. It
        /// returns the joined JSON text, or an empty string when the procedure yields no rows. It
        /// returns null for a null or unknown type, after creating a missing procedure, or on a SQL
        /// error. An exception raised while creating the procedure leaves the method instead of
        /// becoming null.
        /// </summary>
        public async Task<string> GetVoucherSyncJsonAsync(string vchrType, string companyCode)
        {
            try
            {
                // A null type skips all database work and reaches the null return at the end of
                // the try.
                if (vchrType != null)
                {
                    string storedProcedure;
                    int parentId;

                    // Matching is case-insensitive. The parentId passed as @ParentID is the
                    // voucher's parent type id, and UpdateVoucherStatusAsync stamps the vouchers
                    // of the types under the same parent id. Sales and sales
                    // return share one procedure and differ only by this id, as do purchase and
                    // purchase return.
                    switch (vchrType.ToUpper())
                    {
                        case "SALES":
                            storedProcedure = "Usp_SalesItems_Report";
                            parentId = 1;
                            break;
                        case "SALES RETURN":
                            storedProcedure = "Usp_SalesItems_Report";
                            parentId = 3;
                            break;
                        case "PURCHASE":
                            storedProcedure = "Usp_PurchaseItems_Report";
                            parentId = 2;
                            break;
                        case "PURCHASE RETURN":
                            storedProcedure = "Usp_PurchaseItems_Report";
                            parentId = 4;
                            break;
                        case "SALES ORDER":
                            storedProcedure = "Usp_orderItems_Report";
                            parentId = 14;
                            break;
                        case "JOB CARD":
                            storedProcedure = "Usp_JobCardReportData";
                            parentId = 43;
                            break;
                        case "RECEIPT":
                            storedProcedure = "Usp_JobCardReportData";
                            parentId = 7;
                            break;
                        case "PAYMENT":
                            storedProcedure = "Usp_JobCardReportData";
                            parentId = 8;
                            break;
                        default:
                            // Thrown inside the try, so the general catch below logs it and the
                            // caller receives null, not the exception.
                            throw new ArgumentException("Invalid VchrType: " + vchrType);
                    }

                    // The procedure runs in the database picked by companyCode. The creation path
                    // looks up the same company, so a missing procedure is created where it was
                    // missed.
                    var _connString = ConnectionHelper.GetLocalConnectionStringActive(companyCode);
                    using (var connection = new SqlConnection(_connString))
                    {
                        // Opened only after the type has matched, so an unknown type never reaches
                        // the database.
                        await connection.OpenAsync();

                        using (var command = new SqlCommand(storedProcedure, connection))
                        {
                            // The name is run as a stored procedure rather than as query text.
                            // @ParentID is typed Int, so the id reaches the procedure's INT
                            // parameter without type inference.
                            command.CommandType = System.Data.CommandType.StoredProcedure;
                            command.Parameters.Add("@ParentID", System.Data.SqlDbType.Int).Value = parentId;

                            // A missing procedure surfaces here as SqlException number 2812, which
                            // the first catch below handles.
                            using (var reader = await command.ExecuteReaderAsync())
                            {
                                var jsonResultBuilder = new StringBuilder();
                                // SQL Server splits a large FOR JSON result over several rows of
                                // one column. All rows are therefore appended in order to rebuild
                                // one document, and any single row on its own may be a fragment.
                                while (await reader.ReadAsync())
                                {
                                    // Reads the first column as text, and a non-text column throws
                                    // here. A procedure that returns no rows leaves the builder
                                    // empty, so the result is an empty string.
                                    jsonResultBuilder.Append(reader.GetString(0));
                                }
                                var _jsondata = jsonResultBuilder.ToString();
                                var _companyCode = ConnectionHelper.GetLocalActiveDB();
                                // The full payload is logged only when the requested company is
                                // the active local database, so runs for other companies log
                                // nothing here.
                                if (_companyCode != null && _companyCode == companyCode)
                                {
                                    _log.LogInformation("json : {data}", _jsondata);
                                }

                                return _jsondata;
                            }
                        }
                    }
                }
                return null;
            }

            catch (SqlException ex) when (ex.Number == 2812)
            {
                // The missing _Report procedure named in the switch above is created from the
                // type's worker-report script. The mapping is case-sensitive, unlike the ToUpper
                // switch. A lower-case type, or JOB CARD, RECEIPT or PAYMENT, falls to its default
                // and throws. That exception leaves the method, because the later catch clauses of
                // the same try never see exceptions thrown from inside a catch block.
                var spName = GetStoredProcedureName(vchrType).Replace("_WorkerReport", "_Report");
                _log.LogWarning("{SpName} not found for Company {Company}. Creating dynamically...", spName, companyCode);

                await CreateStoredProcedureAsync(spName, vchrType, companyCode);

                _log.LogInformation("{SpName} created successfully. It will execute in next run.", spName);
                return null; // Won't execute now, only after creation
            }
            catch (SqlException ex)
            {
                // Any other SQL error, such as a failed connection or an error raised inside the
                // procedure, is logged with company and type and turned into null.
                _log.LogError(ex, "SQL error for CompanyCode {company} VchrType {type}", companyCode, vchrType);
                return null;
            }
            catch (Exception ex)
            {
                // Also receives the ArgumentException for an unknown type and any cast failure
                // while reading the rows. Both are logged and become null.
                _log.LogError(ex, "Unexpected error for VchrType {VchrType}", vchrType);
                return null;
            }
        }
        /// <summary>
        /// Runs the _WorkerReport procedure for the type and returns its JSON text. Null, unknown
        /// types and SQL errors give null, as in the sync method. A missing procedure is created
        /// here from the embedded script under its own name, and this call returns null.
        /// </summary>
        public async Task<string> GetVoucherJsonAsync(string vchrType, string companyCode)
        {
            try
            {
                if (vchrType != null)
                {
                    string storedProcedure;
                    int parentId;

                    // Upper-casing lets "sales order" and "SALES ORDER" pick the same procedure
                    // here. The creation path below matches the exact text instead.
                    switch (vchrType.ToUpper())
                    {
                        // SALES and SALES RETURN share one procedure, and the parent id, 1 or 3,
                        // separates them inside it. With 1, the scripts also take voucher types
                        // whose parent is 44.
                        case "SALES":
                            storedProcedure = "Usp_SalesItems_WorkerReport";
                            parentId = 1;
                            break;
                        case "SALES RETURN":
                            storedProcedure = "Usp_SalesItems_WorkerReport";
                            parentId = 3;
                            break;
                        // PURCHASE and PURCHASE RETURN likewise share one procedure, with parent
                        // ids 2 and 4.
                        case "PURCHASE":
                            storedProcedure = "Usp_PurchaseItems_WorkerReport";
                            parentId = 2;
                            break;
                        case "PURCHASE RETURN":
                            storedProcedure = "Usp_PurchaseItems_WorkerReport";
                            parentId = 4;
                            break;
                        // SALES ORDER passes 14, and its script matches that parent id alone, with
                        // no parent-44 case.
                        case "SALES ORDER":
                            storedProcedure = "Usp_orderItems_WorkerReport";
                            parentId = 14;
                            break;
                        // JOB CARD, RECEIPT and PAYMENT share one procedure with ids 43, 7 and 8.
                        // GetStoredProcedureName and GetStoredProcedureScript have no entry for
                        // these types, so if the procedure is missing, the creation path throws.
                        case "JOB CARD":
                            storedProcedure = "Usp_JobCardReportData";
                            parentId = 43;
                            break;
                        case "RECEIPT":
                            storedProcedure = "Usp_JobCardReportData";
                            parentId = 7;
                            break;
                        case "PAYMENT":
                            storedProcedure = "Usp_JobCardReportData";
                            parentId = 8;
                            break;
                        // Thrown inside the try, so the general catch logs it and the method
                        // returns null.
                        default:
                            throw new ArgumentException("Invalid VchrType: " + vchrType);
                    }

                    // Same per-company lookup as the sync method, which is also the database the
                    // creation path targets.
                    var _connString = ConnectionHelper.GetLocalConnectionStringActive(companyCode);
                    using (var connection = new SqlConnection(_connString))
                    {
                        await connection.OpenAsync();

                        using (var command = new SqlCommand(storedProcedure, connection))
                        {
                            command.CommandType = System.Data.CommandType.StoredProcedure;
                            command.Parameters.Add("@ParentID", System.Data.SqlDbType.Int).Value = parentId;

                            using (var reader = await command.ExecuteReaderAsync())
                            {
                                var jsonResultBuilder = new StringBuilder();
                                // FOR JSON output may arrive split over several rows, so all rows
                                // are appended before the text is used.
                                while (await reader.ReadAsync())
                                {
                                    jsonResultBuilder.Append(reader.GetString(0));
                                }
                                var _jsondata = jsonResultBuilder.ToString();
                                var _companyCode = ConnectionHelper.GetLocalActiveDB();
                                // Logs the payload only for the active local company.
                                if (_companyCode != null && _companyCode == companyCode)
                                {
                                    _log.LogInformation("json : {data}", _jsondata);
                                }

                                return _jsondata;
                            }
                        }
                    }
                }
                return null;
            }

            catch (SqlException ex) when (ex.Number == 2812)
            {
                // Uses the type exactly as passed. A lower-case type that matched the upper-cased
                // switch throws here, and that exception leaves the method, because a catch
                // block's exception skips the later catch clauses of the same try.
                var spName = GetStoredProcedureName(vchrType);
                _log.LogWarning("{SpName} not found for Company {Company}. Creating dynamically...", spName, companyCode);

                // Runs the CREATE OR ALTER script in the company database, and a failure there
                // also leaves the method. The report is not retried, so the caller gets null now
                // and the procedure is used on the next call.
                await CreateStoredProcedureAsync(spName, vchrType, companyCode);

                _log.LogInformation("{SpName} created successfully. It will execute in next run.", spName);
                return null; // Won't execute now, only after creation
            }
            catch (SqlException ex)
            {
                // Other SQL errors are logged with company and type and become null.
                _log.LogError(ex, "SQL error for CompanyCode {company} VchrType {type}", companyCode, vchrType);
                return null;
            }
            catch (Exception ex)
            {
                // An unknown type arrives here as ArgumentException and is turned into null.
                _log.LogError(ex, "Unexpected error for VchrType {VchrType}", vchrType);
                return null;
            }
        }
        /// <summary>
        /// Runs the type's script as one batch, naming the procedure spName. CREATE OR ALTER
        /// PROCEDURE must be the first statement of its batch, so nothing may be placed before it
        /// in the script. Leading whitespace is allowed.
        /// </summary>
        private async Task CreateStoredProcedureAsync(string spName, string voucherType, string companyCode)
        {
            // The script is chosen by the exact type, and every occurrence of that type's
            // _WorkerReport name in it is replaced by spName. From the sync path for PURCHASE,
            // spName is Usp_PurchaseItems_Report, so the script's header creates that name. From
            // the worker path, spName already equals the mapped name, and the text is unchanged. A
            // type outside the five mapped ones throws before any SQL runs.
            string spBody = GetStoredProcedureScript(spName, voucherType).Replace(GetStoredProcedureName(voucherType), spName);
           // Created in companyCode's database, the same one the failed call used.
           var _connString = ConnectionHelper.GetLocalConnectionStringActive(companyCode);
            using (var connection = new SqlConnection(_connString))
            using (var command = new SqlCommand(spBody, connection))
            {
                // The whole script runs as one command, so it must be a single batch. A GO
                // separator is not T-SQL and would reach the server as text.
                await connection.OpenAsync();
                await command.ExecuteNonQueryAsync();
            }
        }
        /// <summary>
        /// Maps a type to its _WorkerReport procedure name with an exact, case-sensitive match.
        /// Five types are mapped, and two names serve two types each. Anything else, such as a
        /// lower-case spelling or the job-card, receipt and payment types, throws a plain
        /// Exception.
        /// </summary>
        private string GetStoredProcedureName(string voucherType)
        {
            switch (voucherType)
            {
                case "SALES":
                    return "Usp_SalesItems_WorkerReport";
                case "SALES RETURN":
                    return "Usp_SalesItems_WorkerReport";
                case "PURCHASE":
                    return "Usp_PurchaseItems_WorkerReport";
                case "PURCHASE RETURN":
                    return "Usp_PurchaseItems_WorkerReport";
                case "SALES ORDER":
                    return "Usp_orderItems_WorkerReport";
                default:
                    throw new Exception("No SP mapped for VoucherType: " + voucherType);
            }
        }
        /// <summary>
        /// Returns the CREATE OR ALTER script for a type, chosen by exact text, and any other text
        /// throws. Every script reads FyStartDate and FyEndDate from the first row tblCompanyMaster
        /// returns and parses them with style 23, year-month-day. It keeps vouchers dated in that
        /// range whose blnHold and Cancelled are 0 or NULL and whose AppStatus is not 1; a NULL
        /// AppStatus also fails that test. An unparsable date turns into NULL in TRY_CONVERT, so
        /// then no voucher qualifies.
        /// </summary>
        private string GetStoredProcedureScript(string spName, string voucherType)
        {
          
            // SALES and SALES RETURN both create Usp_SalesItems_WorkerReport, so whichever ran
            // last defines it. Output names come from the summary SELECT, the first UNION ALL
            // branch, so the detail GrossAmount and Mrp appear as GrossAmt and MRP.
            // INCLUDE_NULL_VALUES keeps every key in each JSON object. Detail item rows also need
            // salesman, agent and state rows, so a month total can include lines no detail row
            // shows, while ledger lines appear in detail but not in totals.
            if (voucherType == "SALES")
            {
                // SalesData sums item net amounts per calendar year and month, casting through
                // FLOAT before DECIMAL(38,4). LAG, ordered by year and each month's latest invoice
                // date, gives the previous month's total. With 1000.00 then 1250.00, the
                // difference is 250.00 and the percentage is (1250 - 1000) / 1000 * 100 = 25.00. A
                // first month, or one after a zero total, gets a NULL percentage, output as '0',
                // and its difference equals its own total. Summary rows carry OrderSequence 1 and
                // detail rows 2, and the difference columns leave as VARCHAR, becoming JSON
                // strings.
                return @"
CREATE OR  ALTER     PROCEDURE [dbo].[Usp_SalesItems_WorkerReport]  
    @ParentID INT  
AS  
BEGIN  
    SET NOCOUNT ON;  

    IF OBJECT_ID('tempdb..#SalesData') IS NOT NULL DROP TABLE #SalesData;  
    IF OBJECT_ID('tempdb..#RankedSales') IS NOT NULL DROP TABLE #RankedSales;  
    IF OBJECT_ID('tempdb..#SalesInvoices') IS NOT NULL DROP TABLE #SalesInvoices;  

    DECLARE @FYStartDate VARCHAR(250), @FYEndDate VARCHAR(250)      
    SELECT TOP 1 @FYStartDate = FyStartDate, @FYEndDate = FyEndDate FROM tblCompanyMaster 

    ;WITH SalesData AS (  
        SELECT   
            YEAR(s.InvDate) AS SalesYear,  
            DATENAME(MONTH, s.InvDate) AS SalesMonth,  
            CAST(SUM(CAST(si.INetAmount AS FLOAT)) AS DECIMAL(38,4)) AS TotalBillAmount, 
            MAX(s.InvDate) AS InvDate  
        FROM tblSales s  
        INNER JOIN tblSalesItem si ON s.InvId = si.InvID  
        INNER JOIN Vwstockqty vs ON si.ItemId = vs.Itemid AND si.BatchUnique = vs.batchunique  
        INNER JOIN tblVchType vt ON s.VchTypeId = vt.VchTypeId  
        INNER JOIN tblCostCentre cc ON s.CCID = cc.CCID  
        INNER JOIN tblTaxMode tm ON s.TaxModeID = tm.TaxModeID  
        INNER JOIN tblcategories cg ON vs.categoryid = cg.categoryid  
        WHERE (vt.ParentId = @ParentID OR (@ParentID = 1 AND vt.ParentId = 44))  
          AND ISNULL(s.blnHold, 0) = 0 AND ISNULL(s.Cancelled, 0) = 0
          AND InvDate BETWEEN TRY_CONVERT(datetime, @FYStartDate, 23) AND TRY_CONVERT(datetime, @FYEndDate, 23)
          AND s.AppStatus!= 1
        GROUP BY YEAR(s.InvDate), DATENAME(MONTH, s.InvDate)  
    ),  
    RankedSales AS (  
        SELECT   
            SalesYear, SalesMonth, TotalBillAmount,  
            LAG(TotalBillAmount) OVER (ORDER BY SalesYear, InvDate) AS PreviousTotalBillAmount,  
            InvDate  
        FROM SalesData  
    ),  
    SalesWithDifferences AS (  
        SELECT   
            SalesYear, SalesMonth,  
            CAST(ROUND(TotalBillAmount, 2) AS DECIMAL(38, 4)) AS TotalBillAmount,  
            ROUND(TotalBillAmount - ISNULL(PreviousTotalBillAmount, 0), 2) AS BillAmountDifference,  
            CASE  
                WHEN ISNULL(PreviousTotalBillAmount, 0) <> 0 THEN  
                    ROUND((TotalBillAmount - PreviousTotalBillAmount) / PreviousTotalBillAmount * 100, 2)  
                ELSE NULL  
            END AS BillAmountDifferencePercentage,  
            InvDate  
        FROM RankedSales  
    ),  
    SalesInvoices AS (  
        SELECT 
            YEAR(s.InvDate) AS InvoiceYear, DATENAME(MONTH, s.InvDate) AS Month,  
            s.RefNo, s.InvId, CONVERT(DATE, s.InvDate) AS [Date],  
            CONVERT(VARCHAR(8), s.InvDate, 108) AS [Time],  
            im.ItemName, im.ItemCode, s.InvNo, vt.VchType, s.Party, s.PartyAddress,  
            s.MobileNo, s.Mop, s.PartyGstin, s.BillType, s.UserNarration,  
            s.DeliveryDetails, s.DespatchDetails, s.TermsOfDelivery, s.OrderDetails,  
            s.DeliveryNoteDetails, ag.AgentName, s.Gsttype, st.[State], s.Email,  
            si.GrossAmount,  
            ISNULL(si.ItemDiscountPer, 0) AS ItemDiscountPer,  -- Added with default value
            ISNULL(si.ItemDiscount, 0) AS ItemDiscount,        -- Added with default value
            s.ItemDiscountTotal, s.DiscPer, s.Discount, s.NonTaxable, s.Taxable,  
            s.TaxAmt, s.Cgsttotal, s.Sgsttotal, s.Igsttotal, s.FloodCessTot, s.CessAmountTot,  
            s.QtyCompCessAmount, s.ExtraCharges, s.GiftVoucherAmount, s.CashDiscount,  
            s.OtherExpense, si.INetAmount, s.RoundOff, s.BillAmt, cc.CCName, tm.TaxMode,  
            vs.Manufacturer, cg.Category, vs.Taxname, emp.[Name] AS Salesman,  
            si.Qty AS Quantity, vs.HSNCode, si.Unit, si.BatchUnique AS Batch, si.Rate, si.Mrp,
            si.ITaxableAmount, si.InonTaxableAmount, si.TaxPer,
            im.ProductType, 2 AS OrderSequence  
        FROM tblSales s  
        INNER JOIN tblVchType vt ON s.VchTypeId = vt.VchTypeId  
        INNER JOIN tblCostCentre cc ON s.CCID = cc.CCID  
        INNER JOIN tblTaxMode tm ON s.TaxModeID = tm.TaxModeID  
        INNER JOIN tblSalesItem si ON s.InvId = si.InvID  
        INNER JOIN Vwstockqty vs ON si.ItemId = vs.Itemid AND si.BatchUnique = vs.batchunique  
        INNER JOIN tblcategories cg ON vs.categoryid = cg.categoryid  
        INNER JOIN tblEmployee emp ON s.SalesmanId = emp.EmpId  
        INNER JOIN tblAgent ag ON s.AgentID = ag.AgentID  
        INNER JOIN tblStates st ON s.StateID = st.StateId  
        INNER JOIN tblItemMaster im ON si.ItemId = im.ItemID  
        WHERE (vt.ParentId = @ParentID OR (@ParentID = 1 AND vt.ParentId = 44))  
          AND ISNULL(s.blnHold, 0) = 0 AND ISNULL(s.Cancelled, 0) = 0  
          AND InvDate BETWEEN TRY_CONVERT(datetime, @FYStartDate, 23) AND TRY_CONVERT(datetime, @FYEndDate, 23)
          and s.AppStatus !=1 
        UNION ALL

        SELECT 
            YEAR(s.InvDate), DATENAME(MONTH, s.InvDate),
            s.RefNo, s.InvId, CONVERT(DATE, s.InvDate),
            CONVERT(VARCHAR(8), s.InvDate, 108),
            l.LName AS ItemName, '' AS ItemCode, s.InvNo, vt.VchType, s.Party, s.PartyAddress,
            s.MobileNo, s.Mop, s.PartyGstin, s.BillType, s.UserNarration,
            s.DeliveryDetails, s.DespatchDetails, s.TermsOfDelivery, s.OrderDetails,
            s.DeliveryNoteDetails, ag.AgentName, s.Gsttype, st.[State], s.Email,
            sl.GrossAmount,
            ISNULL(sl.ItemDiscountPer, 0) AS ItemDiscountPer,  -- Added with default value
            ISNULL(sl.ItemDiscount, 0) AS ItemDiscount,        -- Added with default value
            s.ItemDiscountTotal, s.DiscPer, s.Discount, s.NonTaxable, s.Taxable,
            s.TaxAmt, s.Cgsttotal, s.Sgsttotal, s.Igsttotal, s.FloodCessTot, s.CessAmountTot,
            s.QtyCompCessAmount, s.ExtraCharges, s.GiftVoucherAmount, s.CashDiscount,
            s.OtherExpense, sl.INetAmount, s.RoundOff, s.BillAmt, cc.CCName, tm.TaxMode,
            '' AS Manufacturer, '' AS Category, '' AS Taxname, emp.[Name],
            sl.Qty, '' AS HSNCode, CAST(sl.UnitId AS VARCHAR(50)), sl.Batch, sl.Rate, sl.MRP,
            sl.ITaxableAmount, sl.InonTaxableAmount, sl.TaxPer, '' AS ProductType,
            2
        FROM tblSales s
        INNER JOIN tblVchType vt ON s.VchTypeId = vt.VchTypeId
        INNER JOIN tblCostCentre cc ON s.CCID = cc.CCID
        INNER JOIN tblTaxMode tm ON s.TaxModeID = tm.TaxModeID
        INNER JOIN tblSalesItemLedger sl ON s.InvId = sl.InvID
        INNER JOIN tblLedger l ON sl.ItemId = l.LID
        INNER JOIN tblEmployee emp ON s.SalesmanId = emp.EmpId
        INNER JOIN tblAgent ag ON s.AgentID = ag.AgentID
        INNER JOIN tblStates st ON s.StateID = st.StateId
        WHERE (vt.ParentId = @ParentID OR (@ParentID = 1 AND vt.ParentId = 44))  
          AND ISNULL(s.blnHold, 0) = 0 AND ISNULL(s.Cancelled, 0) = 0  
          AND InvDate BETWEEN TRY_CONVERT(datetime, @FYStartDate, 23) AND TRY_CONVERT(datetime, @FYEndDate, 23)
          AND s.AppStatus!=1
    )

    SELECT * FROM (
        SELECT   
            swd.SalesYear AS Year, swd.SalesMonth AS Month, swd.TotalBillAmount,  
            COALESCE(CAST(ROUND(swd.BillAmountDifference, 2) AS VARCHAR(50)), '0') AS BillAmountDifference,  
            COALESCE(CAST(ROUND(swd.BillAmountDifferencePercentage, 2) AS VARCHAR(50)), '0') AS BillAmountDifferencePercentage,  
            swd.InvDate,  
            NULL AS [Date], NULL AS [Time], NULL AS ItemName, NULL AS ItemCode,  
            NULL AS InvId, NULL AS InvNo, NULL AS VchType, NULL AS Party, NULL AS PartyAddress,  
            NULL AS MobileNo, NULL AS Mop, NULL AS PartyGstin, NULL AS BillType, NULL AS UserNarration,  
            NULL AS DeliveryDetails, NULL AS DespatchDetails, NULL AS TermsOfDelivery, NULL AS OrderDetails,  
            NULL AS DeliveryNoteDetails, NULL AS Gsttype, NULL AS Email, NULL AS GrossAmt,
            NULL AS ItemDiscountPer, NULL AS ItemDiscount,  -- Included for consistency
            NULL AS ItemDiscountTotal, NULL AS DiscPer, NULL AS Discount, NULL AS NonTaxable,  
            NULL AS Taxable, NULL AS TaxAmt, NULL AS Cgsttotal, NULL AS Sgsttotal, NULL AS Igsttotal,  
            NULL AS FloodCessTot, NULL AS CessAmountTot, NULL AS QtyCompCessAmount, NULL AS ExtraCharges,  
            NULL AS GiftVoucherAmount, NULL AS CashDiscount, NULL AS OtherExpense, NULL AS INetAmount,  
            NULL AS RoundOff, NULL AS BillAmt, NULL AS CCName, NULL AS TaxMode, NULL AS Manufacturer,  
            NULL AS Category, NULL AS Taxname, NULL AS Salesman, NULL AS Quantity, NULL AS HSNCode,  
            NULL AS Unit, NULL AS Batch, NULL AS Rate, NULL AS MRP, NULL AS ITaxableAmount, NULL AS InonTaxableAmount, 
            NULL AS TaxPer, NULL AS ProductType,  
            1 AS OrderSequence  
        FROM SalesWithDifferences swd  

        UNION ALL  

        SELECT   
            inv.InvoiceYear AS Year, inv.Month AS Month, NULL AS TotalBillAmount,  
            NULL AS BillAmountDifference, NULL AS BillAmountDifferencePercentage, NULL AS InvDate,  
            inv.[Date], inv.[Time], inv.ItemName, inv.ItemCode, inv.InvId, inv.InvNo, inv.VchType,  
            inv.Party, inv.PartyAddress, inv.MobileNo, inv.Mop, inv.PartyGstin, inv.BillType,  
            inv.UserNarration, inv.DeliveryDetails, inv.DespatchDetails, inv.TermsOfDelivery,  
            inv.OrderDetails, inv.DeliveryNoteDetails, inv.Gsttype, inv.Email, inv.GrossAmount,
            inv.ItemDiscountPer, inv.ItemDiscount,  -- Now included in output
            inv.ItemDiscountTotal, inv.DiscPer, inv.Discount, inv.NonTaxable, inv.Taxable,  
            inv.TaxAmt, inv.Cgsttotal, inv.Sgsttotal, inv.Igsttotal, inv.FloodCessTot,  
            inv.CessAmountTot, inv.QtyCompCessAmount, inv.ExtraCharges, inv.GiftVoucherAmount,  
            inv.CashDiscount, inv.OtherExpense, inv.INetAmount, inv.RoundOff, inv.BillAmt,  
            inv.CCName, inv.TaxMode, inv.Manufacturer, inv.Category, inv.Taxname, inv.Salesman,  
            inv.Quantity, inv.HSNCode, inv.Unit, inv.Batch, inv.Rate, inv.Mrp, 
            inv.ITaxableAmount, inv.InonTaxableAmount, inv.TaxPer, inv.ProductType,  
            2 AS OrderSequence  
        FROM SalesInvoices inv  
    ) FinalSalesReport  
    ORDER BY OrderSequence, Year, Month, InvId, Date  
    FOR JSON PATH, INCLUDE_NULL_VALUES  -- Added INCLUDE_NULL_VALUES to ensure all fields appear
END 
";

            }
            else if (voucherType == "PURCHASE")
            {
                // PurchaseData totals item net amounts per year and month for the parent id.
                // RankedPurchase groups by all four columns, which leaves one row per month, so
                // MIN(InvDate) is that month's date and LAG yields the previous month's total.
                // Detail rows use SELECT DISTINCT and LEFT JOINs, so items without stock, category
                // or salesman rows still appear, with '' for Manufacturer, Category and Taxname.
                // Without INCLUDE_NULL_VALUES, null fields are left out of each JSON object, so
                // summary objects carry only their filled keys.
                return @" CREATE OR ALTER  PROCEDURE [dbo].[Usp_PurchaseItems_WorkerReport]
    @ParentID INT
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @FYStartDate VARCHAR(250), @FYEndDate VARCHAR(250);
    SELECT TOP 1 @FYStartDate = FyStartDate, @FYEndDate = FyEndDate FROM tblCompanyMaster;

    -- Drop temp tables if exist
    IF OBJECT_ID('tempdb..#PurchaseData') IS NOT NULL DROP TABLE #PurchaseData;

    ;WITH PurchaseData AS (
        SELECT
            YEAR(s.InvDate) AS PurchaseYear,
            DATENAME(MONTH, s.InvDate) AS PurchaseMonth,
            CAST(SUM(CAST(si.INetAmount AS FLOAT)) AS DECIMAL(38,4)) AS TotalBillAmount,
            MAX(s.InvDate) AS InvDate
        FROM tblPurchase s
        INNER JOIN tblPurchaseItem si ON s.InvId = si.InvID
        INNER JOIN tblVchType vt ON s.VchTypeId = vt.VchTypeId
        WHERE (vt.ParentId = @ParentID OR (@ParentID = 1 AND vt.ParentId = 44))
          AND ISNULL(s.blnHold, 0) = 0
          AND ISNULL(s.Cancelled, 0) = 0
          AND s.InvDate BETWEEN TRY_CONVERT(datetime, @FYStartDate, 23) AND TRY_CONVERT(datetime, @FYEndDate, 23)
           AND s.AppStatus!= 1
        GROUP BY YEAR(s.InvDate), DATENAME(MONTH, s.InvDate)
    ),
    RankedPurchase AS (
        SELECT
            PurchaseYear,
            PurchaseMonth,
            TotalBillAmount,
            LAG(TotalBillAmount) OVER (ORDER BY PurchaseYear, MIN(InvDate)) AS PreviousTotalBillAmount,
            InvDate
        FROM PurchaseData
        GROUP BY PurchaseYear, PurchaseMonth, TotalBillAmount, InvDate
    ),
    PurchaseWithDifferences AS (
        SELECT
            PurchaseYear,
            PurchaseMonth,
            CAST(ROUND(TotalBillAmount, 2) AS DECIMAL(38, 4)) AS TotalBillAmount,
            ROUND(TotalBillAmount - ISNULL(PreviousTotalBillAmount, 0), 2) AS BillAmountDifference,
            CASE
                WHEN ISNULL(PreviousTotalBillAmount, 0) <> 0 THEN
                    ROUND((TotalBillAmount - PreviousTotalBillAmount) / PreviousTotalBillAmount * 100, 2)
                ELSE NULL
            END AS BillAmountDifferencePercentage,
            InvDate
        FROM RankedPurchase
    )

    SELECT *
    FROM (
        -- Summary section
        SELECT
            swd.PurchaseYear AS [Year],
            swd.PurchaseMonth AS [Month],
            swd.TotalBillAmount,
            COALESCE(CAST(ROUND(swd.BillAmountDifference, 2) AS VARCHAR(50)), '0') AS BillAmountDifference,
            COALESCE(CAST(ROUND(swd.BillAmountDifferencePercentage, 2) AS VARCHAR(50)), '0') AS BillAmountDifferencePercentage,
            swd.InvDate,
            NULL AS [Date],
            NULL AS [Time],
            NULL AS ItemName,
            NULL AS ItemCode,
            NULL AS InvNo,
            NULL AS InvId,
            NULL AS BillType,
            NULL AS VchType,
            NULL AS Mop,
            NULL AS UserNarration,
            NULL AS ExtraCharges,
            NULL AS GrossAmt ,
            NULL AS CashDiscount,
            NULL AS DiscPer,
            NULL AS Discount,
            NULL AS ItemDiscountTotal,
            NULL AS NonTaxable,
            NULL AS OtherExpense,
            NULL AS EffectiveDate,
            NULL AS RoundOff,
            NULL AS BillAmt,
            NULL AS ProductType,
            NULL AS ItemNameUniCode,
            NULL AS ItemCodeUniCode,
            NULL AS Batch,
            NULL AS Quantity,
            NULL AS Free,
            NULL AS Rate,
            NULL AS MRP,
            NULL AS HSNCode,
            NULL AS Unit,
            NULL AS InonTaxableAmount,
            NULL AS ITaxableAmount,
            NULL AS ItemDiscount,
            NULL AS ItemDiscountPer,
            NULL AS iRateDiscPer,
            NULL AS TaxPer,
			NULL AS CrateTaxInclusive,
            NULL AS iRateDiscount,
            NULL AS INetAmount,
            NULL AS CCName,
            NULL AS TaxMode,
            NULL AS Manufacturer,
            NULL AS Category,
            NULL AS Taxname,
            NULL AS Salesman,
            NULL AS Party,
            1 AS OrderSequence
        FROM PurchaseWithDifferences swd

        UNION ALL

        -- Detailed Purchase Item section
        SELECT DISTINCT
            YEAR(s.InvDate) AS [Year],
            DATENAME(MONTH, s.InvDate) AS [Month],
            NULL AS TotalBillAmount,
            NULL AS BillAmountDifference,
            NULL AS BillAmountDifferencePercentage,
            NULL AS InvDate,
            CONVERT(DATE, s.InvDate) AS [Date],
            CONVERT(VARCHAR(8), s.InvDate, 108) AS [Time],
            im.ItemName,
            im.ItemCode,
            s.InvNo,
            s.InvId,
            s.BillType,
            vt.VchType,
            s.Mop,
            s.UserNarration,
            s.ExtraCharges,
            si.GrossAmount as GrossAmt,
            s.CashDiscount,
            s.DiscPer,
            s.Discount,
            s.ItemDiscountTotal,
            s.NonTaxable,
            s.OtherExpense,
            s.EffectiveDate,
            s.RoundOff,
            s.BillAmt,
            im.ProductType,
            im.ItemNameUniCode,
            im.ItemCodeUniCode,
            si.BatchUnique AS Batch,
            si.Qty AS Quantity,
            si.Free,
            si.Rate,
            si.MRP,
            vs.hsncode as HSNCode ,
            si.Unit,
            si.InonTaxableAmount,
            si.ITaxableAmount,
            si.ItemDiscount,
            si.ItemDiscountPer,
            si.iRateDiscPer,
            si.TaxPer,
			si.BaseCrateTaxInclusive,
            si.iRateDiscount,
            si.INetAmount,
            cc.CCName,
            tm.TaxMode,
            ISNULL(vs.Manufacturer, '') AS Manufacturer,
            ISNULL(cg.Category, '') AS Category,
            ISNULL(vs.Taxname, '') AS Taxname,
            emp.[Name] AS Salesman,
            s.Party,
            2 AS OrderSequence
        FROM tblPurchase s
        INNER JOIN tblVchType vt ON s.VchTypeId = vt.VchTypeId
        INNER JOIN tblCostCentre cc ON s.CCID = cc.CCID
        INNER JOIN tblTaxMode tm ON s.TaxModeID = tm.TaxModeID
        INNER JOIN tblPurchaseItem si ON s.InvId = si.InvID
        INNER JOIN tblItemMaster im ON si.ItemId = im.ItemID
        LEFT JOIN Vwstockqty vs ON si.ItemId = vs.Itemid AND si.BatchUnique =vs.batchunique
        LEFT JOIN tblcategories cg ON vs.categoryid = cg.categoryid
        LEFT JOIN tblEmployee emp ON s.SalesmanId = emp.EmpId
WHERE (vt.ParentID = @ParentID OR @ParentID = 1)

          AND ISNULL(s.blnHold, 0) = 0
          AND ISNULL(s.Cancelled, 0) = 0
          AND s.InvDate BETWEEN TRY_CONVERT(datetime, @FYStartDate, 23) AND TRY_CONVERT(datetime, @FYEndDate, 23)
           AND s.AppStatus!= 1
    ) FinalPurchaseReport
    ORDER BY OrderSequence, [Year], [Month], InvId
 FOR JSON PATH
END";
            }
            else if (voucherType == "SALES RETURN")
            {
                // Creates the same procedure name as the SALES branch. When it runs with parent id
                // 3, the parent-44 clause, which fires only for 1, stays inactive, and only
                // voucher types under parent 3 are reported.
                return @"
CREATE OR  ALTER     PROCEDURE [dbo].[Usp_SalesItems_WorkerReport]  
    @ParentID INT  
AS  
BEGIN  
    SET NOCOUNT ON;  

    IF OBJECT_ID('tempdb..#SalesData') IS NOT NULL DROP TABLE #SalesData;  
    IF OBJECT_ID('tempdb..#RankedSales') IS NOT NULL DROP TABLE #RankedSales;  
    IF OBJECT_ID('tempdb..#SalesInvoices') IS NOT NULL DROP TABLE #SalesInvoices;  

    DECLARE @FYStartDate VARCHAR(250), @FYEndDate VARCHAR(250)      
    SELECT TOP 1 @FYStartDate = FyStartDate, @FYEndDate = FyEndDate FROM tblCompanyMaster 

    ;WITH SalesData AS (  
        SELECT   
            YEAR(s.InvDate) AS SalesYear,  
            DATENAME(MONTH, s.InvDate) AS SalesMonth,  
            CAST(SUM(CAST(si.INetAmount AS FLOAT)) AS DECIMAL(38,4)) AS TotalBillAmount, 
            MAX(s.InvDate) AS InvDate  
        FROM tblSales s  
        INNER JOIN tblSalesItem si ON s.InvId = si.InvID  
        INNER JOIN Vwstockqty vs ON si.ItemId = vs.Itemid AND si.BatchUnique = vs.batchunique  
        INNER JOIN tblVchType vt ON s.VchTypeId = vt.VchTypeId  
        INNER JOIN tblCostCentre cc ON s.CCID = cc.CCID  
        INNER JOIN tblTaxMode tm ON s.TaxModeID = tm.TaxModeID  
        INNER JOIN tblcategories cg ON vs.categoryid = cg.categoryid  
        WHERE (vt.ParentId = @ParentID OR (@ParentID = 1 AND vt.ParentId = 44))  
          AND ISNULL(s.blnHold, 0) = 0 AND ISNULL(s.Cancelled, 0) = 0
          AND InvDate BETWEEN TRY_CONVERT(datetime, @FYStartDate, 23) AND TRY_CONVERT(datetime, @FYEndDate, 23)
          AND s.AppStatus!= 1
        GROUP BY YEAR(s.InvDate), DATENAME(MONTH, s.InvDate)  
    ),  
    RankedSales AS (  
        SELECT   
            SalesYear, SalesMonth, TotalBillAmount,  
            LAG(TotalBillAmount) OVER (ORDER BY SalesYear, InvDate) AS PreviousTotalBillAmount,  
            InvDate  
        FROM SalesData  
    ),  
    SalesWithDifferences AS (  
        SELECT   
            SalesYear, SalesMonth,  
            CAST(ROUND(TotalBillAmount, 2) AS DECIMAL(38, 4)) AS TotalBillAmount,  
            ROUND(TotalBillAmount - ISNULL(PreviousTotalBillAmount, 0), 2) AS BillAmountDifference,  
            CASE  
                WHEN ISNULL(PreviousTotalBillAmount, 0) <> 0 THEN  
                    ROUND((TotalBillAmount - PreviousTotalBillAmount) / PreviousTotalBillAmount * 100, 2)  
                ELSE NULL  
            END AS BillAmountDifferencePercentage,  
            InvDate  
        FROM RankedSales  
    ),  
    SalesInvoices AS (  
        SELECT 
            YEAR(s.InvDate) AS InvoiceYear, DATENAME(MONTH, s.InvDate) AS Month,  
            s.RefNo, s.InvId, CONVERT(DATE, s.InvDate) AS [Date],  
            CONVERT(VARCHAR(8), s.InvDate, 108) AS [Time],  
            im.ItemName, im.ItemCode, s.InvNo, vt.VchType, s.Party, s.PartyAddress,  
            s.MobileNo, s.Mop, s.PartyGstin, s.BillType, s.UserNarration,  
            s.DeliveryDetails, s.DespatchDetails, s.TermsOfDelivery, s.OrderDetails,  
            s.DeliveryNoteDetails, ag.AgentName, s.Gsttype, st.[State], s.Email,  
            si.GrossAmount,  
            ISNULL(si.ItemDiscountPer, 0) AS ItemDiscountPer,  -- Added with default value
            ISNULL(si.ItemDiscount, 0) AS ItemDiscount,        -- Added with default value
            s.ItemDiscountTotal, s.DiscPer, s.Discount, s.NonTaxable, s.Taxable,  
            s.TaxAmt, s.Cgsttotal, s.Sgsttotal, s.Igsttotal, s.FloodCessTot, s.CessAmountTot,  
            s.QtyCompCessAmount, s.ExtraCharges, s.GiftVoucherAmount, s.CashDiscount,  
            s.OtherExpense, si.INetAmount, s.RoundOff, s.BillAmt, cc.CCName, tm.TaxMode,  
            vs.Manufacturer, cg.Category, vs.Taxname, emp.[Name] AS Salesman,  
            si.Qty AS Quantity, vs.HSNCode, si.Unit, si.BatchUnique AS Batch, si.Rate, si.Mrp,
            si.ITaxableAmount, si.InonTaxableAmount, si.TaxPer,
            im.ProductType, 2 AS OrderSequence  
        FROM tblSales s  
        INNER JOIN tblVchType vt ON s.VchTypeId = vt.VchTypeId  
        INNER JOIN tblCostCentre cc ON s.CCID = cc.CCID  
        INNER JOIN tblTaxMode tm ON s.TaxModeID = tm.TaxModeID  
        INNER JOIN tblSalesItem si ON s.InvId = si.InvID  
        INNER JOIN Vwstockqty vs ON si.ItemId = vs.Itemid AND si.BatchUnique = vs.batchunique  
        INNER JOIN tblcategories cg ON vs.categoryid = cg.categoryid  
        INNER JOIN tblEmployee emp ON s.SalesmanId = emp.EmpId  
        INNER JOIN tblAgent ag ON s.AgentID = ag.AgentID  
        INNER JOIN tblStates st ON s.StateID = st.StateId  
        INNER JOIN tblItemMaster im ON si.ItemId = im.ItemID  
        WHERE (vt.ParentId = @ParentID OR (@ParentID = 1 AND vt.ParentId = 44))  
          AND ISNULL(s.blnHold, 0) = 0 AND ISNULL(s.Cancelled, 0) = 0  
          AND InvDate BETWEEN TRY_CONVERT(datetime, @FYStartDate, 23) AND TRY_CONVERT(datetime, @FYEndDate, 23)
          and s.AppStatus !=1 
        UNION ALL

        SELECT 
            YEAR(s.InvDate), DATENAME(MONTH, s.InvDate),
            s.RefNo, s.InvId, CONVERT(DATE, s.InvDate),
            CONVERT(VARCHAR(8), s.InvDate, 108),
            l.LName AS ItemName, '' AS ItemCode, s.InvNo, vt.VchType, s.Party, s.PartyAddress,
            s.MobileNo, s.Mop, s.PartyGstin, s.BillType, s.UserNarration,
            s.DeliveryDetails, s.DespatchDetails, s.TermsOfDelivery, s.OrderDetails,
            s.DeliveryNoteDetails, ag.AgentName, s.Gsttype, st.[State], s.Email,
            sl.GrossAmount,
            ISNULL(sl.ItemDiscountPer, 0) AS ItemDiscountPer,  -- Added with default value
            ISNULL(sl.ItemDiscount, 0) AS ItemDiscount,        -- Added with default value
            s.ItemDiscountTotal, s.DiscPer, s.Discount, s.NonTaxable, s.Taxable,
            s.TaxAmt, s.Cgsttotal, s.Sgsttotal, s.Igsttotal, s.FloodCessTot, s.CessAmountTot,
            s.QtyCompCessAmount, s.ExtraCharges, s.GiftVoucherAmount, s.CashDiscount,
            s.OtherExpense, sl.INetAmount, s.RoundOff, s.BillAmt, cc.CCName, tm.TaxMode,
            '' AS Manufacturer, '' AS Category, '' AS Taxname, emp.[Name],
            sl.Qty, '' AS HSNCode, CAST(sl.UnitId AS VARCHAR(50)), sl.Batch, sl.Rate, sl.MRP,
            sl.ITaxableAmount, sl.InonTaxableAmount, sl.TaxPer, '' AS ProductType,
            2
        FROM tblSales s
        INNER JOIN tblVchType vt ON s.VchTypeId = vt.VchTypeId
        INNER JOIN tblCostCentre cc ON s.CCID = cc.CCID
        INNER JOIN tblTaxMode tm ON s.TaxModeID = tm.TaxModeID
        INNER JOIN tblSalesItemLedger sl ON s.InvId = sl.InvID
        INNER JOIN tblLedger l ON sl.ItemId = l.LID
        INNER JOIN tblEmployee emp ON s.SalesmanId = emp.EmpId
        INNER JOIN tblAgent ag ON s.AgentID = ag.AgentID
        INNER JOIN tblStates st ON s.StateID = st.StateId
        WHERE (vt.ParentId = @ParentID OR (@ParentID = 1 AND vt.ParentId = 44))  
          AND ISNULL(s.blnHold, 0) = 0 AND ISNULL(s.Cancelled, 0) = 0  
          AND InvDate BETWEEN TRY_CONVERT(datetime, @FYStartDate, 23) AND TRY_CONVERT(datetime, @FYEndDate, 23)
          AND s.AppStatus!=1
    )

    SELECT * FROM (
        SELECT   
            swd.SalesYear AS Year, swd.SalesMonth AS Month, swd.TotalBillAmount,  
            COALESCE(CAST(ROUND(swd.BillAmountDifference, 2) AS VARCHAR(50)), '0') AS BillAmountDifference,  
            COALESCE(CAST(ROUND(swd.BillAmountDifferencePercentage, 2) AS VARCHAR(50)), '0') AS BillAmountDifferencePercentage,  
            swd.InvDate,  
            NULL AS [Date], NULL AS [Time], NULL AS ItemName, NULL AS ItemCode,  
            NULL AS InvId, NULL AS InvNo, NULL AS VchType, NULL AS Party, NULL AS PartyAddress,  
            NULL AS MobileNo, NULL AS Mop, NULL AS PartyGstin, NULL AS BillType, NULL AS UserNarration,  
            NULL AS DeliveryDetails, NULL AS DespatchDetails, NULL AS TermsOfDelivery, NULL AS OrderDetails,  
            NULL AS DeliveryNoteDetails, NULL AS Gsttype, NULL AS Email, NULL AS GrossAmt,
            NULL AS ItemDiscountPer, NULL AS ItemDiscount,  -- Included for consistency
            NULL AS ItemDiscountTotal, NULL AS DiscPer, NULL AS Discount, NULL AS NonTaxable,  
            NULL AS Taxable, NULL AS TaxAmt, NULL AS Cgsttotal, NULL AS Sgsttotal, NULL AS Igsttotal,  
            NULL AS FloodCessTot, NULL AS CessAmountTot, NULL AS QtyCompCessAmount, NULL AS ExtraCharges,  
            NULL AS GiftVoucherAmount, NULL AS CashDiscount, NULL AS OtherExpense, NULL AS INetAmount,  
            NULL AS RoundOff, NULL AS BillAmt, NULL AS CCName, NULL AS TaxMode, NULL AS Manufacturer,  
            NULL AS Category, NULL AS Taxname, NULL AS Salesman, NULL AS Quantity, NULL AS HSNCode,  
            NULL AS Unit, NULL AS Batch, NULL AS Rate, NULL AS MRP, NULL AS ITaxableAmount, NULL AS InonTaxableAmount, 
            NULL AS TaxPer, NULL AS ProductType,  
            1 AS OrderSequence  
        FROM SalesWithDifferences swd  

        UNION ALL  

        SELECT   
            inv.InvoiceYear AS Year, inv.Month AS Month, NULL AS TotalBillAmount,  
            NULL AS BillAmountDifference, NULL AS BillAmountDifferencePercentage, NULL AS InvDate,  
            inv.[Date], inv.[Time], inv.ItemName, inv.ItemCode, inv.InvId, inv.InvNo, inv.VchType,  
            inv.Party, inv.PartyAddress, inv.MobileNo, inv.Mop, inv.PartyGstin, inv.BillType,  
            inv.UserNarration, inv.DeliveryDetails, inv.DespatchDetails, inv.TermsOfDelivery,  
            inv.OrderDetails, inv.DeliveryNoteDetails, inv.Gsttype, inv.Email, inv.GrossAmount,
            inv.ItemDiscountPer, inv.ItemDiscount,  -- Now included in output
            inv.ItemDiscountTotal, inv.DiscPer, inv.Discount, inv.NonTaxable, inv.Taxable,  
            inv.TaxAmt, inv.Cgsttotal, inv.Sgsttotal, inv.Igsttotal, inv.FloodCessTot,  
            inv.CessAmountTot, inv.QtyCompCessAmount, inv.ExtraCharges, inv.GiftVoucherAmount,  
            inv.CashDiscount, inv.OtherExpense, inv.INetAmount, inv.RoundOff, inv.BillAmt,  
            inv.CCName, inv.TaxMode, inv.Manufacturer, inv.Category, inv.Taxname, inv.Salesman,  
            inv.Quantity, inv.HSNCode, inv.Unit, inv.Batch, inv.Rate, inv.Mrp, 
            inv.ITaxableAmount, inv.InonTaxableAmount, inv.TaxPer, inv.ProductType,  
            2 AS OrderSequence  
        FROM SalesInvoices inv  
    ) FinalSalesReport  
    ORDER BY OrderSequence, Year, Month, InvId, Date  
    FOR JSON PATH, INCLUDE_NULL_VALUES  -- Added INCLUDE_NULL_VALUES to ensure all fields appear
END 
";

            }
            else if (voucherType == "SALES ORDER")
            {
                // Reads tblorder and tblorderItem and filters on the parent id alone. Month totals
                // are a plain SUM cast to DECIMAL(10,2), which holds at most 99,999,999.99, so a
                // larger month total raises an arithmetic overflow and the procedure fails. Detail
                // TaxPer adds the CGST, SGST and IGST rates, counting NULL as 0, so 9, 9 and NULL
                // give 18. Output is ordered by OrderSequence and InvId only, has no Time column,
                // and leaves null keys out of the JSON.
                return @"CREATE OR ALTER  PROCEDURE [dbo].[Usp_orderItems_WorkerReport]      
    @ParentID INT      
AS      
BEGIN      
    SET NOCOUNT ON;   
      
    -- Clear temp tables      
    IF OBJECT_ID('tempdb..#orderData') IS NOT NULL DROP TABLE #orderData;      
    IF OBJECT_ID('tempdb..#Rankedorder') IS NOT NULL DROP TABLE #Rankedorder;      
    IF OBJECT_ID('tempdb..#orderInvoices') IS NOT NULL DROP TABLE #orderInvoices;      
      
    -- Define the fiscal year range      
   DECLARE @FYStartDate VARCHAR(250), @FYEndDate VARCHAR(250)      
      
    SELECT TOP 1 @FYStartDate = FyStartDate, @FYEndDate = FyEndDate FROM tblCompanyMaster     
      
    --- Common table expressions (CTEs) for data preparation      
    ;WITH orderData AS (      
        SELECT       
            YEAR(s.InvDate) AS orderYear,      
            DATENAME(MONTH, s.InvDate) AS orderMonth,      
            SUM(si.INetAmount) AS TotalBillAmount,      
            MAX(s.InvDate) AS InvDate      
        FROM tblorder s      
        INNER JOIN tblorderItem si ON s.InvId = si.InvID      
        INNER JOIN tblVchType vt ON s.VchTypeId = vt.VchTypeId      
        WHERE vt.ParentId = @ParentID AND ISNull(s.blnHold, 0) = 0 AND ISNULL(s.Cancelled, 0) = 0
          AND InvDate BETWEEN TRY_CONVERT(datetime, @FYStartDate, 23) AND TRY_CONVERT(datetime, @FYEndDate, 23)
           AND s.AppStatus!= 1
        GROUP BY YEAR(s.InvDate), DATENAME(MONTH, s.InvDate)      
    ),      
    Rankedorder AS (      
        SELECT       
            orderYear,       
            orderMonth,      
            TotalBillAmount,      
            LAG(TotalBillAmount) OVER (ORDER BY orderYear, InvDate) AS PreviousTotalBillAmount,      
            InvDate      
        FROM orderData      
    ),      
    orderWithDifferences AS (      
			SELECT       
            orderYear,       
            orderMonth,      
            CAST(ROUND(TotalBillAmount, 2) AS DECIMAL(10, 2)) AS TotalBillAmount,      
            ROUND(TotalBillAmount - ISNULL(PreviousTotalBillAmount, 0), 2) AS  BillAmountDifference,      
            CASE      
                WHEN ISNULL(PreviousTotalBillAmount, 0) <> 0 THEN      
                    ROUND((TotalBillAmount - PreviousTotalBillAmount) / PreviousTotalBillAmount * 100, 2)      
                ELSE NULL      
            END AS BillAmountDifferencePercentage,      
            InvDate      
        FROM Rankedorder      
    ),      
    orderInvoices AS (      
        SELECT DISTINCT      
            YEAR(s.InvDate) AS InvoiceYear,      
            DATENAME(MONTH, s.InvDate) AS Month,      
            CONVERT(DATE, s.InvDate) AS [Date],
			s.Party AS Party,  
   im.ItemName,     
   im.ItemCode,    
            s.InvNo,    
   s.InvId,      
   s.BillType,    
            vt.VchType,     
            s.Mop,                    
            s.UserNarration,      
            s.ExtraCharges,    
   si.GrossAmount AS GrossAmt,     
   s.CashDiscount,    
    s.DiscPer,      
            s.Discount,     
   s.ItemDiscountTotal,      
   s.NonTaxable,      
   s.OtherExpense,      
   s.EffectiveDate,    
   s.RoundOff,      
            s.BillAmt,    
   im.ProductType,    
   im.ItemNameUniCode,    
   im.ItemCodeUniCode,    
   si.BatchUnique,
   si.Unit,
   si.Qty AS Quantity,      
   si.Free,    
   si.Rate,
   si.MRP AS MRP,
   si.InonTaxableAmount,    
   si.ITaxableAmount,    
   si.ItemDiscount,    
   si.ItemDiscountPer,    
   si.iRateDiscPer,
   ISNULL(si.CGSTTaxPer, 0)
+ ISNULL(si.SGSTTaxPer, 0)
+ ISNULL(si.IGSTTaxPer, 0) AS TaxPer,
   si.BaseCrateTaxInclusive AS CrateTaxInclusive,
   si.iRateDiscount,    
            si.INetAmount,
            cc.CCName,      
            tm.TaxMode,  
			vs.hsncode AS HSNCode,
            vs.Manufacturer,      
            cg.Category,      
            vs.Taxname,      
            emp.[Name] AS Salesman,                
            2 AS OrderSequence      
        FROM tblorder s      
        INNER JOIN tblVchType vt ON s.VchTypeId = vt.VchTypeId      
        INNER JOIN tblCostCentre cc ON s.CCID = cc.CCID      
        INNER JOIN tblTaxMode tm ON s.TaxModeID = tm.TaxModeID      
        INNER JOIN tblOrderItem si ON s.InvId = si.InvID      
        INNER JOIN Vwstockqty vs ON si.ItemId = vs.Itemid AND si.BatchUnique = vs.batchunique      
      INNER JOIN tblcategories cg ON vs.categoryid = cg.categoryid      
        INNER JOIN tblEmployee emp ON s.SalesmanId = emp.EmpId      
        INNER JOIN tblItemMaster im ON si.ItemId = im.ItemID      
WHERE vt.ParentID = @ParentID  AND ISNull(s.blnHold, 0) = 0 AND ISNULL(s.Cancelled, 0) = 0
          AND InvDate BETWEEN TRY_CONVERT(datetime, @FYStartDate, 23) AND TRY_CONVERT(datetime, @FYEndDate, 23)
           AND s.AppStatus!= 1
    )      
    SELECT *      
    FROM (      
        SELECT   
            swd.orderYear AS Year,      
            swd.orderMonth AS Month,      
            swd.TotalBillAmount,      
            COALESCE(CAST(ROUND(swd.BillAmountDifference, 2) AS VARCHAR(50)), '0') AS BillAmountDifference,      
            COALESCE(CAST(ROUND(swd.BillAmountDifferencePercentage, 2) AS VARCHAR(50)), '0') AS BillAmountDifferencePercentage,      
            swd.InvDate,      
            NULL AS [Date],
			NULL AS Party,
            NULL AS ItemName,    
   NULL AS ItemCode,    
            NULL AS InvNo,    
   NULL AS InvId,      
   NULL AS BillType,    
            NULL AS VchType,     
            NULL AS Mop,                    
            NULL AS UserNarration,      
            NULL AS ExtraCharges,    
   NULL AS GrossAmt,     
   NULL AS CashDiscount,    
    NULL AS DiscPer,      
            NULL AS Discount,     
   NULL AS ItemDiscountTotal,      
   NULL AS NonTaxable,      
   NULL AS OtherExpense,      
   NULL AS EffectiveDate,    
   NULL AS RoundOff,      
            NULL AS BillAmt,    
   NULL AS ProductType,    
   NULL AS ItemNameUniCode,    
   NULL AS ItemCodeUniCode,    
   NULL AS Batch,
   NULL AS Unit,  
   NULL AS Quantity,      
   NULL AS Free,    
   NULL AS Rate,
   NULL AS MRP,
   NULL AS InonTaxableAmount,    
   NULL AS ITaxableAmount,    
   NULL AS ItemDiscount,    
   NULL AS ItemDiscountPer,    
   NULL AS iRateDiscPer,
   NULL AS TaxPer,
   NULL AS CrateTaxInclusive,
   NULL AS iRateDiscount,    
            NULL AS INetAmount,           
            NULL AS CCName,      
            NULL AS TaxMode,   
			NULL AS  HSNCode,
            NULL AS Manufacturer,      
            NULL AS Category,      
            NULL AS Taxname,      
            NULL AS Salesman,     
            1 AS OrderSequence      
        FROM orderWithDifferences swd      
      
        UNION ALL      
      
        SELECT       
            inv.InvoiceYear AS Year,      
            inv.Month AS Month,      
            NULL AS TotalBillAmount, NULL AS BillAmountDifference, NULL AS BillAmountDifferencePercentage, NULL AS InvDate,      
            inv.[Date],
			inv.Party, 
   inv.ItemName,    
   inv.ItemCode,    
            inv.InvNo,    
   inv.InvId,      
   inv.BillType,    
            inv.VchType,     
            inv.Mop,                    
            inv.UserNarration,      
            inv.ExtraCharges,    
   inv.GrossAmt,     
   inv.CashDiscount,    
    inv.DiscPer,      
            inv.Discount,     
   inv.ItemDiscountTotal,      
   inv.NonTaxable,      
   inv.OtherExpense,      
   inv.EffectiveDate,    
   inv.RoundOff,      
            inv.BillAmt,    
   inv.ProductType,    
   inv.ItemNameUniCode,    
   inv.ItemCodeUniCode,    
   inv.BatchUnique AS Batch,
   inv.Unit AS Unit,
   inv.Quantity,      
   inv.Free,    
   inv.Rate,
   inv.MRP AS MRP, 
   inv.InonTaxableAmount,    
   inv.ITaxableAmount,    
   inv.ItemDiscount,    
   inv.ItemDiscountPer,    
   inv.iRateDiscPer,
   inv.TaxPer,
   inv.CrateTaxInclusive,
   inv.iRateDiscount,    
            inv.INetAmount,           
            inv.CCName,      
            inv.TaxMode,      
			inv.HSNCode,
            inv.Manufacturer,      
            inv.Category,      
            inv.Taxname,      
            inv.Salesman,      
            2 AS OrderSequence      
        FROM orderInvoices inv      
    ) FinalorderReport      
    ORDER BY OrderSequence, InvId      
FOR JSON PATH      
END";
            }
            else if (voucherType == "PURCHASE RETURN")
            {
                // Creates the same procedure name as the PURCHASE branch. The summary filter adds
                // parent 44 and the detail filter adds every type only when the parent id is 1.
                // Run with 4 from the callers here, both filters reduce to types under parent 4.
                return @" CREATE OR ALTER  PROCEDURE [dbo].[Usp_PurchaseItems_WorkerReport]
    @ParentID INT
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @FYStartDate VARCHAR(250), @FYEndDate VARCHAR(250);
    SELECT TOP 1 @FYStartDate = FyStartDate, @FYEndDate = FyEndDate FROM tblCompanyMaster;

    -- Drop temp tables if exist
    IF OBJECT_ID('tempdb..#PurchaseData') IS NOT NULL DROP TABLE #PurchaseData;

    ;WITH PurchaseData AS (
        SELECT
            YEAR(s.InvDate) AS PurchaseYear,
            DATENAME(MONTH, s.InvDate) AS PurchaseMonth,
            CAST(SUM(CAST(si.INetAmount AS FLOAT)) AS DECIMAL(38,4)) AS TotalBillAmount,
            MAX(s.InvDate) AS InvDate
        FROM tblPurchase s
        INNER JOIN tblPurchaseItem si ON s.InvId = si.InvID
        INNER JOIN tblVchType vt ON s.VchTypeId = vt.VchTypeId
        WHERE (vt.ParentId = @ParentID OR (@ParentID = 1 AND vt.ParentId = 44))
          AND ISNULL(s.blnHold, 0) = 0
          AND ISNULL(s.Cancelled, 0) = 0
          AND s.InvDate BETWEEN TRY_CONVERT(datetime, @FYStartDate, 23) AND TRY_CONVERT(datetime, @FYEndDate, 23)
           AND s.AppStatus!= 1
        GROUP BY YEAR(s.InvDate), DATENAME(MONTH, s.InvDate)
    ),
    RankedPurchase AS (
        SELECT
            PurchaseYear,
            PurchaseMonth,
            TotalBillAmount,
            LAG(TotalBillAmount) OVER (ORDER BY PurchaseYear, MIN(InvDate)) AS PreviousTotalBillAmount,
            InvDate
        FROM PurchaseData
        GROUP BY PurchaseYear, PurchaseMonth, TotalBillAmount, InvDate
    ),
    PurchaseWithDifferences AS (
        SELECT
            PurchaseYear,
            PurchaseMonth,
            CAST(ROUND(TotalBillAmount, 2) AS DECIMAL(38, 4)) AS TotalBillAmount,
            ROUND(TotalBillAmount - ISNULL(PreviousTotalBillAmount, 0), 2) AS BillAmountDifference,
            CASE
                WHEN ISNULL(PreviousTotalBillAmount, 0) <> 0 THEN
                    ROUND((TotalBillAmount - PreviousTotalBillAmount) / PreviousTotalBillAmount * 100, 2)
                ELSE NULL
            END AS BillAmountDifferencePercentage,
            InvDate
        FROM RankedPurchase
    )

    SELECT *
    FROM (
        -- Summary section
        SELECT
            swd.PurchaseYear AS [Year],
            swd.PurchaseMonth AS [Month],
            swd.TotalBillAmount,
            COALESCE(CAST(ROUND(swd.BillAmountDifference, 2) AS VARCHAR(50)), '0') AS BillAmountDifference,
            COALESCE(CAST(ROUND(swd.BillAmountDifferencePercentage, 2) AS VARCHAR(50)), '0') AS BillAmountDifferencePercentage,
            swd.InvDate,
            NULL AS [Date],
            NULL AS [Time],
            NULL AS ItemName,
            NULL AS ItemCode,
            NULL AS InvNo,
            NULL AS InvId,
            NULL AS BillType,
            NULL AS VchType,
            NULL AS Mop,
            NULL AS UserNarration,
            NULL AS ExtraCharges,
            NULL AS GrossAmt ,
            NULL AS CashDiscount,
            NULL AS DiscPer,
            NULL AS Discount,
            NULL AS ItemDiscountTotal,
            NULL AS NonTaxable,
            NULL AS OtherExpense,
            NULL AS EffectiveDate,
            NULL AS RoundOff,
            NULL AS BillAmt,
            NULL AS ProductType,
            NULL AS ItemNameUniCode,
            NULL AS ItemCodeUniCode,
            NULL AS Batch,
            NULL AS Quantity,
            NULL AS Free,
            NULL AS Rate,
            NULL AS MRP,
            NULL AS HSNCode,
            NULL AS Unit,
            NULL AS InonTaxableAmount,
            NULL AS ITaxableAmount,
            NULL AS ItemDiscount,
            NULL AS ItemDiscountPer,
            NULL AS iRateDiscPer,
            NULL AS TaxPer,
			NULL AS CrateTaxInclusive,
            NULL AS iRateDiscount,
            NULL AS INetAmount,
            NULL AS CCName,
            NULL AS TaxMode,
            NULL AS Manufacturer,
            NULL AS Category,
            NULL AS Taxname,
            NULL AS Salesman,
            NULL AS Party,
            1 AS OrderSequence
        FROM PurchaseWithDifferences swd

        UNION ALL

        -- Detailed Purchase Item section
        SELECT DISTINCT
            YEAR(s.InvDate) AS [Year],
            DATENAME(MONTH, s.InvDate) AS [Month],
            NULL AS TotalBillAmount,
            NULL AS BillAmountDifference,
            NULL AS BillAmountDifferencePercentage,
            NULL AS InvDate,
            CONVERT(DATE, s.InvDate) AS [Date],
            CONVERT(VARCHAR(8), s.InvDate, 108) AS [Time],
            im.ItemName,
            im.ItemCode,
            s.InvNo,
            s.InvId,
            s.BillType,
            vt.VchType,
            s.Mop,
            s.UserNarration,
            s.ExtraCharges,
            si.GrossAmount as GrossAmt,
            s.CashDiscount,
            s.DiscPer,
            s.Discount,
            s.ItemDiscountTotal,
            s.NonTaxable,
            s.OtherExpense,
            s.EffectiveDate,
            s.RoundOff,
            s.BillAmt,
            im.ProductType,
            im.ItemNameUniCode,
            im.ItemCodeUniCode,
            si.BatchUnique AS Batch,
            si.Qty AS Quantity,
            si.Free,
            si.Rate,
            si.MRP,
            vs.hsncode as HSNCode ,
            si.Unit,
            si.InonTaxableAmount,
            si.ITaxableAmount,
            si.ItemDiscount,
            si.ItemDiscountPer,
            si.iRateDiscPer,
            si.TaxPer,
			si.BaseCrateTaxInclusive,
            si.iRateDiscount,
            si.INetAmount,
            cc.CCName,
            tm.TaxMode,
            ISNULL(vs.Manufacturer, '') AS Manufacturer,
            ISNULL(cg.Category, '') AS Category,
            ISNULL(vs.Taxname, '') AS Taxname,
            emp.[Name] AS Salesman,
            s.Party,
            2 AS OrderSequence
        FROM tblPurchase s
        INNER JOIN tblVchType vt ON s.VchTypeId = vt.VchTypeId
        INNER JOIN tblCostCentre cc ON s.CCID = cc.CCID
        INNER JOIN tblTaxMode tm ON s.TaxModeID = tm.TaxModeID
        INNER JOIN tblPurchaseItem si ON s.InvId = si.InvID
        INNER JOIN tblItemMaster im ON si.ItemId = im.ItemID
        LEFT JOIN Vwstockqty vs ON si.ItemId = vs.Itemid AND si.BatchUnique =vs.batchunique
        LEFT JOIN tblcategories cg ON vs.categoryid = cg.categoryid
        LEFT JOIN tblEmployee emp ON s.SalesmanId = emp.EmpId
WHERE (vt.ParentID = @ParentID OR @ParentID = 1)

          AND ISNULL(s.blnHold, 0) = 0
          AND ISNULL(s.Cancelled, 0) = 0
          AND s.InvDate BETWEEN TRY_CONVERT(datetime, @FYStartDate, 23) AND TRY_CONVERT(datetime, @FYEndDate, 23)
           AND s.AppStatus!= 1
    ) FinalPurchaseReport
    ORDER BY OrderSequence, [Year], [Month], InvId
 FOR JSON PATH
END";
            }
            else
                throw new Exception("No script defined for voucher type.");
        }
        /// <summary>
        /// Sets AppStatus to 1 and LastUpdateDate to the server time for the given invoice ids,
        /// limited to voucher types under the type's parent id. This is the value the report
        /// scripts exclude. A null or empty list returns without opening a connection.
        /// </summary>
        public async Task UpdateVoucherStatusAsync(List<int> invIds, string companyCode, string voucherType)
        {
            if (invIds == null || !invIds.Any())
                return;

            // The lookup ignores case. A null, unknown, job-card, receipt or payment type throws
            // ArgumentException before any SQL is built.
            var (tableName, vchTypeId) = GetTableName(voucherType);

    
            // One named parameter per id keeps the values out of the SQL text: ids 15, 22 and 40
            // give InvId IN (@p0,@p1,@p2). SQL Server allows 2100 parameters per command and
            // @VchTypeID takes one, so more than 2099 ids make the command fail. Duplicate ids
            // only add redundant parameters.
            string[] paramNames = invIds
                .Select((_, i) => $"@p{i}") 
                .ToArray();

            // Only the table name is interpolated, and it comes from GetTableName's fixed list.
            // The VchTypeID subquery leaves untouched any listed InvId that belongs to a voucher
            // of another parent in the same table, and parent 1 also covers 44, matching the sales
            // reports. Ids that match no row are skipped silently, since the affected count is not
            // checked.
            string sql = $@"
        UPDATE {tableName}
        SET AppStatus = 1,
            LastUpdateDate = GETDATE()
        WHERE InvId IN ({string.Join(",", paramNames)})
        AND VchTypeID IN (SELECT VchTypeId FROM tblVchType WHERE ParentId = @VchTypeID OR (@VchTypeID = 1 AND ParentId = 44))
    ";


            using var conn = new SqlConnection(ConnectionHelper.GetLocalConnectionStringActive(companyCode));
            using var cmd = new SqlCommand(sql, conn);

        
            // Names and values are paired by index. Both arrays come from invIds in the same
            // order, so @p0 always carries the first id.
            for (int i = 0; i < invIds.Count; i++)
                cmd.Parameters.AddWithValue(paramNames[i], invIds[i]);

            cmd.Parameters.AddWithValue("@VchTypeID", vchTypeId);

            await conn.OpenAsync();
            // A single UPDATE statement, so the matching rows change together or not at all.
            await cmd.ExecuteNonQueryAsync();
        }
        /// <summary>
        /// Records a worker session for one customer on the start-up database and returns its id.
        /// SQL errors reach the worker as SqlException.
        /// </summary>
        public async Task<int> CreateFocus(string description, int customerId)
        {
            // OUTPUT INSERTED.SessionId returns the new row's id from the insert itself, so no
            // second query is needed. CreatedDate is the server's GETDATE, not the worker's clock.
            string query = @"INSERT INTO tblWorkerSession (Description, CustomerId, CreatedDate)
OUTPUT INSERTED.SessionId VALUES (@Description, @CustomerId, GETDATE())";
            // The target-typed dictionary carries the parameters, and the scalar id is converted
            // to int for the caller.
            return Convert.ToInt32(await ExecuteWorkerSqlAsync(query, new() { ["@Description"] = description, ["@CustomerId"] = customerId }));
        }

        /// <summary>
        /// A session without a customer, stored with CustomerId 0 as the worker passes it.
        /// </summary>
        public Task<int> CreateSessionAsync(string description) => CreateFocus(description, 0);

        /// <summary>
        /// Adds one request row under a session and customer, storing the token with it. It returns
        /// the RequestId that OUTPUT INSERTED yields, which is the value UpdateProgress takes as
        /// requestId.
        /// </summary>
        public async Task<int> InsertRequestAsync(int customerId, int sessionId, string description, string token)
        {
            string query = @"INSERT INTO tblWorkerRequest (SessionId, CustomerId, Description, Token, CreatedDate)
OUTPUT INSERTED.RequestId VALUES (@SessionId, @CustomerId, @Description, @Token, GETDATE())";
            return Convert.ToInt32(await ExecuteWorkerSqlAsync(query, new() { ["@SessionId"] = sessionId, ["@CustomerId"] = customerId, ["@Description"] = description, ["@Token"] = token }));
        }

        /// <summary>
        /// Adds one progress row per call, so a request keeps the history of its steps.
        /// </summary>
        public async Task UpdateProgress(int requestId, int progress, int sessionId, int customerId, string status, string message, string invIds)
        {
            // Has no OUTPUT clause, so the scalar comes back null and is ignored. invIds is stored
            // as one text value in whatever format the caller built.
            string query = @"INSERT INTO tblWorkerProgress (RequestId, SessionId, CustomerId, Progress, Status, Message, InvIds, CreatedDate)
VALUES (@RequestId, @SessionId, @CustomerId, @Progress, @Status, @Message, @InvIds, GETDATE())";
            await ExecuteWorkerSqlAsync(query, new() { ["@RequestId"] = requestId, ["@SessionId"] = sessionId, ["@CustomerId"] = customerId, ["@Progress"] = progress, ["@Status"] = status, ["@Message"] = message, ["@InvIds"] = invIds });
        }

        /// <summary>
        /// Runs one statement on the start-up database and returns the first column of its first
        /// row; null values go in as DBNull.
        /// </summary>
        private async Task<object?> ExecuteWorkerSqlAsync(string query, Dictionary<string, object?> parameters)
        {
            using var conn = new SqlConnection(_DCSconn);
            using var cmd = new SqlCommand(query, conn);
            // AddWithValue infers each SQL type from the .NET value. A parameter whose Value is
            // null would count as not supplied, which is why DBNull is put in its place.
            foreach (var p in parameters)
                cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);

            await conn.OpenAsync();
            // Returns null when the statement yields no rows, as the progress insert does. Inserts
            // with an OUTPUT clause return their new id here.
            return await cmd.ExecuteScalarAsync();
        }
        private (string tableName, int vchTypeId) GetTableName(string voucherType)
        {
            return voucherType?.ToUpper() switch
            {
                "SALES" => ("tblSales", 1),
                "SALES RETURN" => ("tblSales", 3),
                "PURCHASE" => ("tblPurchase", 2),
                "SALES ORDER" => ("tblOrder", 14),
                "PURCHASE RETURN" => ("tblPurchase", 4),
                _ => throw new ArgumentException("Invalid voucher type")
            };

        }

    }
}
