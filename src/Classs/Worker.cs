/*
 * Pulls pending voucher work from an API, merges desktop report rows with rows already held by a
 * Mongo-backed API, and uploads the result while writing progress rows to SQL. ExecuteAsync first
 * uses one scope to log in, compare pending meta types with ALL_VOUCHER_TYPES, create a session
 * and insert a request row. The token, sessionId and maxValue from that step are reused by every
 * later pass. Each pass groups pending rows by range and type, fetches and merges both sources per
 * group via MergeDesktopWithMongo, and uploads. It then exits the process or waits five minutes.
 */
using ERP54Reports.Helpers;
using ERP54Reports.Models;
using ERP54Reports.Models.MONGODB;
using ERP54Reports.Models.WorkerServiceModel;
using ERP54Reports.Repositories;
using ERP54Reports.Services;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Options;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Transactions;
using Newtonsoft.Json.Serialization;

namespace ERP54Reports.Classs
{
    public class Worker : BackgroundService
    {
        /// <summary>
        /// Compared with the upper-cased meta data types through Except, which is case-sensitive,
        /// so the ToUpper on the meta side is what lets lower-case types match. Example: meta with
        /// only SALES and PURCHASE leaves SALES RETURN, PURCHASE RETURN and SALES ORDER in
        /// notAvailable.
        /// </summary>
        private static readonly List<string> ALL_VOUCHER_TYPES = new()
        {
            "SALES",
            "SALES RETURN",
            "PURCHASE",
            "PURCHASE RETURN",
            "SALES ORDER"
        };

        private readonly IServiceScopeFactory _scopeFactory;
        private readonly ILogger<Worker> _log;
        private readonly IConfiguration _config;
        /// <summary>
        /// This injected instance serves the desktop fetch, Mongo read, upload and integration
        /// status calls; the other API calls go through the ApiService resolved from each scope.
        /// </summary>
        private readonly ApiService _apiService;
        private readonly ISqlRepository _sql;
        private readonly string _requestUploadUrl;
        private readonly string _userCreateUrl;

        public Worker(
            IServiceScopeFactory scopeFactory,
            ILogger<Worker> log,
            IConfiguration cfg,
            ApiService apiService
            )
        {
            _scopeFactory = scopeFactory;
            _log = log;
            _config = cfg;
            _requestUploadUrl = cfg["Api:RequestUrl"];
            _userCreateUrl = cfg["Api:UserCreateUrl"];
            _apiService = apiService;
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {

            // Convert.ToInt32 turns a missing key (null) into 0, which selects the non-customer
            // paths; a non-numeric value throws here, outside the try, and ends ExecuteAsync with
            // that exception.
            int customerId = Convert.ToInt32(_config["Api:CustomerId"]);
            // sessionId and maxValue are assigned only inside the startup try; both catch blocks
            // leave the method, so the loop never runs without them.
            int sessionId;
            int maxValue;
            var token = "";

            using (var scope = _scopeFactory.CreateScope())
            {
                try
                {
                    var apiService = scope.ServiceProvider.GetRequiredService<ApiService>();
                    var sql = scope.ServiceProvider.GetRequiredService<ISqlRepository>();

                    // ---------------------------------
                    // API LOGIN
                    // ---------------------------------

                    if (customerId != 0)
                        token = (await apiService.GetTokenAsync(customerId)).Token;
                    else
                        token = (await apiService.GetTokenAsync()).Token;

                    // ---------------------------------
                    // GET PENDING DATA FROM API
                    // ---------------------------------
                    var meta = await apiService.GetPendingMetaAsync(token);
                    // A null meta becomes an empty list, so all five types are reported missing; a
                    // null datatype becomes a null entry that matches nothing in the fixed list.
                    var availableTypes = meta?
                        .Select(x => x.datatype?.ToUpper())
                        .Distinct()
                        .ToList() ?? new List<string>();

                    var notAvailable = ALL_VOUCHER_TYPES
                        .Except(availableTypes)
                        .ToList();
                    var description = string.Empty;

                    if (notAvailable.Any())
                        description = $"No data available for: {string.Join(", ", notAvailable)}";
                    else
                        description = "All data available";
                    if (customerId != 0)
                        sessionId = await sql.CreateFocus("INITIAL CALLING BY FOCUS", customerId);
                    else
                        sessionId = await sql.CreateSessionAsync("INITIAL CALLING");
                    // The returned value is the first argument of every UpdateProgress call in the
                    // loop, alongside sessionId and customerId.
                    maxValue = await sql.InsertRequestAsync(customerId, sessionId, description, token);
                }
                catch (SqlException ex)
                {
                    // A SqlException at startup is logged, mailed and rethrown, so ExecuteAsync
                    // ends faulted with the original stack trace kept.
                    _log.LogError(ex, "Database connection failed.");

                    MailService.SendMail(
                        "Database connection failed!!",
                        $"""
                        Worker startup failed due to database error.

                        Error:
                        {ex.Message}
                        """);
                    throw;
                }
                catch (Exception ex)
                {
                    // Any other startup failure, such as an API login error, is logged and mailed,
                    // then ExecuteAsync returns normally and no loop pass runs.
                    _log.LogError(ex, "Internal error occurred starting ERP54.");
                    MailService.SendMail("Internal Error Occurred", $"ERP54 failed to start due to API/internal error: {ex.Message}");
                    return;
                }
            }

            while (!stoppingToken.IsCancellationRequested)
            {
                // A fresh scope per pass gives new scoped services; the using declaration disposes
                // it at the end of the pass, after any catch delay.
                using var scope = _scopeFactory.CreateScope();
                try
                {
                    var apiService = scope.ServiceProvider.GetRequiredService<ApiService>();
                    var sql = scope.ServiceProvider.GetRequiredService<ISqlRepository>();

                    await sql.UpdateProgress(maxValue, 0, sessionId, customerId, "INITIALIZED", "Sysyem initialized", "-");

                    var pendingData = await apiService.GetPendingDataAsync(token);

                    var user = new List<ERP54Reports.Models.MONGODB.UserModel>();
                    // These track the previous group's range and type and reset each pass, so the
                    // first group of every pass always makes the remote call when its type needs
                    // one.
                    DateTime Fdate = default;
                    DateTime Tdate = default;
                    string Dtype = null;

                    // ---------------------------------
                    // GET USERS FROM API
                    // ---------------------------------
                    if (customerId != 0)
                    {
                        user = await apiService.GetUserAsync(token, customerId);
                    }
                    else
                    {
                        user = await apiService.GetUserAsync(token);
                    }

                    // LOGIN TO MONGODB
                    var mongoToken = await apiService.MongoLogin(_config["ApiMongo:Url"], _config["MongoApiCred:UserName"], _config["MongoApiCred:Password"]);
                    // Pending rows are grouped by date range and DataType, and the first row of
                    // each group decides the payment mode and collection for that group.
                    var grp = pendingData.GroupBy(x => new { From = x.From_date, To = x.To_date, Type = x.DataType });
                    // Last UpdateProgress argument on every ERROR row, where a SUCCESS row passes
                    // the joined InvId list instead.
                    string remoteId = "ffffffff-ffff-ffff-ffff-ffffffffffff";

                    var remoteFailed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

                    foreach (var y in grp)
                    {
                        PendingDataResponse p = y.FirstOrDefault();
                        // PaymentMode is CASH only for SALES and empty for every other type,
                        // including SALES RETURN and SALES ORDER; this one filter drives the
                        // remote call, both fetches and the local SQL request.
                        var filter = new FilterRequest
                        {
                            FromDate = p.From_date,
                            ToDate = p.To_date,
                            PaymentMode = p.DataType == "PURCHASE RETURN" || p.DataType == "PURCHASE" ? "" : p.DataType == "SALES" ? "CASH" : ""
                        };

                        // Fdate and Tdate start at default, so the first group always enters;
                        // later groups skip the remote call when their range and type match the
                        // previous group.
                        if (Fdate != Convert.ToDateTime(p.From_date) || Tdate != Convert.ToDateTime(p.To_date) || Dtype != p.DataType)
                        {
                            // The tracked values change before the remote call, so a failed call
                            // still counts as the previous group for the next comparison.
                            Fdate = Convert.ToDateTime(p.From_date);
                            Tdate = Convert.ToDateTime(p.To_date);
                            Dtype = p.DataType;

                            // REMOTE MONGODB CALL
                            if ((p.DataType == "PURCHASE RETURN") || (p.DataType == "SALES RETURN" ))
                            {
                                // Only the two return types call the remote store; SALES, PURCHASE
                                // and SALES ORDER go straight to the fetch step.
                                SalesJsonRequest salejson = new SalesJsonRequest()
                                {
                                    id = new FilterValues
                                    {
                                        ReportName = "Day Book",
                                        database = _config["MongoApiCred:RemoteDatabase"],
                                        PkField = "PkVouchers",
                                        isMaster = false,
                                        CollectionName = "MST_PURCHASERETURN"
                                    },
                                    filter = filter
                                };

                                try
                                {
                                    await apiService.SendSalesJsonResponse(mongoToken, salejson, _config["ApiMongo:Url"], _config["MongoApiCred:RemoteDatabase"]);
                                }
                                catch (Exception ex)
                                {

                                    remoteFailed.Add(p.DataType);

                                    await sql.UpdateProgress(maxValue, 0, sessionId, customerId, "ERROR", $"{p.DataType} skipped - {ex.Message}", remoteId);
                                    // continue skips the desktop fetch, Mongo read, merge and
                                    // upload for this group only; later groups still run.
                                    continue;
                                }
                            }
                        }

                        // The two fetches and the merge sit outside the inner try, so a failure
                        // here, such as JSON that is not an array of objects, reaches the
                        // loop-level catch, abandons the remaining groups and waits five minutes.
                        var desktopJson = await _apiService.PostDataFromDesktopAsync(_config["Api:DesktopUrl"], "/api/FlutterModel/GetSales", filter);

                        var mongoJson = await _apiService.GetDataFromMongoAsync(mongoToken, _config["ApiMongo:Url"], "/api/data/getData", filter
                        );

                        // UPLOAD TO API
                        var patched = MergeDesktopWithMongo(desktopJson, mongoJson);

                        // Without a customer id the merged rows are built but only a log line
                        // follows, so nothing is uploaded or recorded for the group.
                        if (customerId != 0)
                        {
                            try
                            {
                                // A token is requested per group; if this throws, the catch below
                                // writes an ERROR row for the group and moves on.
                                var tokenResponse = await apiService.TokenAttempt(customerId);

                                // Local SQL attempt — only if customerId and type are provided
                                SalesJsonRequest salesRequest = new SalesJsonRequest()
                                {
                                    id = new FilterValues
                                    {
                                        ReportName = "Day Book",
                                        database = _config["MongoApiCred:LocalDatabase"],
                                        PkField = p.DataType == "SALES" ? "PkSrno" : "PkSrno",
                                        isMaster = false,
                                        CollectionName = p.DataType == "SALES" ? "TBLSALES" : p.DataType == "PURCHASE" ? "TBLPURCHASE" : p.DataType == "SALES RETURN" ? "TBLSALESRETURN" : p.DataType == "PURCHASE RETURN" ? "TBLPURCHASERETURN" : p.DataType == "SALES ORDER" ? "TBLSALESORDERACCOUNTING" : ""
                                    },
                                    filter = filter
                                };
                                // Inside this branch customerId is already nonzero, so the call
                                // runs whenever DataType is non-empty; an unlisted type leaves
                                // CollectionName empty.
                                if (customerId != 0 && !string.IsNullOrEmpty(p.DataType))
                                {
                                    await apiService.DesktopToApiAsync(salesRequest, tokenResponse);
                                }

                                // Upload attempt — requires successful login
                                var invId = patched
                                    .Where(x => x["InvId"] != null)
                                    .Select(x => (long?)x["InvId"])
                                    .Where(x => x > 0)
                                    .Distinct()
                                    .Take(1000)
                                    .ToList();

                                // The response text becomes the SUCCESS message. Header rows carry
                                // a JSON null InvId, which casts to null and drops out at the x >
                                // 0 check, so the list holds distinct positive ids, at most 1000,
                                // joined with commas.
                                var uploadResponse = await _apiService.PostSqlDataToApiAsync(tokenResponse, patched, _requestUploadUrl);

                                // Update progress to SUCCESS
                                await sql.UpdateProgress(maxValue, 100, sessionId, customerId, "SUCCESS", uploadResponse, string.Join(",", invId));
                                _log.LogInformation("Data successfully uploaded for ");
                            }
                            catch (Exception ex)
                            {
                                string errorType = "";

                                // Check if it's an SQL exception first
                                if (ex is SqlException sqlEx)
                                {
                                    // Chooses the label for the ERROR row. Example: a SqlException
                                    // whose message contains Login failed gives Database
                                    // connection or context error; a non-SQL exception mentioning
                                    // DbContext gives Database context error; anything else gives
                                    // Operation Error.
                                    errorType = IsDatabaseAccessError(sqlEx)
                                        ? "Database connection or context error"
                                        : "SQL Data Exception";
                                }
                                // Check if it's a database context issue
                                else if (ex.Message.Contains("Database context") ||
                                         ex.Message.Contains("DbContext") ||
                                         ex.Message.Contains("Entity Framework"))
                                {
                                    errorType = "Database context error";
                                }
                                // Default error type
                                else
                                {
                                    errorType = "Operation Error";
                                }

                                // Update progress with specific error type
                                await sql.UpdateProgress(maxValue, 0, sessionId, customerId, "ERROR",
                                    $"[{errorType}] Data skipped due to error: {ex.Message}", remoteId);

                                _log.LogError(ex, "[{ErrorType}] Failed during desktop/SQL/upload operation.", errorType);
                                // Moves on to the next group, so one failed upload does not stop
                                // the others in this pass.
                                continue;
                            }

                        }
                        else
                        {
                            _log.LogInformation("CustomerId is Null");
                        }
                    }

                    if (customerId != 0)
                    {
                        // Checked once per pass after all groups; an authenticated result ends the
                        // whole process through Environment.Exit(0), not just this service.
                        var result = await _apiService.GetIntegrationStatusAsync(customerId);

                        if (result.authenticated)
                        {
                            _log.LogInformation("Customer Closed");
                            Environment.Exit(0);
                        }
                        else
                        {
                            // Cancellation during this delay throws TaskCanceledException, which
                            // the general catch logs before the service ends.
                            await Task.Delay(TimeSpan.FromMinutes(5), stoppingToken);
                        }
                    }
                    else
                    {
                        _log.LogInformation("CustomerId is Null");
                        Environment.Exit(0);
                    }
                }
                catch (SqlException ex)
                {
                    // Loop errors are logged and the loop waits five minutes before the next
                    // pass.
                    if (IsDatabaseAccessError(ex))
                    {
                        _log.LogError(ex, "Database connection error");
                    }
                    else
                    {
                        _log.LogError(ex, "SQL Exception");
                    }
                    await Task.Delay(TimeSpan.FromMinutes(5), stoppingToken);
                }
                catch (Exception ex)
                {
                    // Also catches the TaskCanceledException from the status delay; the delay
                    // below then throws at once because the token is already cancelled, ending
                    // ExecuteAsync.
                    _log.LogError(ex, "Error");
                    await Task.Delay(TimeSpan.FromMinutes(5), stoppingToken);
                }
            }
        }

        /// <summary>
        /// Parses a JSON array and returns the distinct InvId values that parse as int, skipping
        /// non-object elements and ids that are null, missing or not integral. Example: objects
        /// with InvId 5, 5 and null plus a bare number 7 give [5].
        /// </summary>
        private List<int> ExtractInvIds(string json)
        {
            var ids = new List<int>();

            var arr = JArray.Parse(json);

            foreach (var item in arr)
            {
                if (item is not JObject obj)
                    continue;


                if (int.TryParse(obj["InvId"]?.ToString(), out var invId))
                    ids.Add(invId);

            }

            return ids.Distinct().ToList();
        }

        /// <summary>
        /// Case-insensitive substring test on the message for a failed login or a database that
        /// cannot be opened; SQL error numbers are not inspected.
        /// </summary>
        private static bool IsDatabaseAccessError(Exception ex)
        {
            return ex.Message.Contains("Login failed", StringComparison.OrdinalIgnoreCase)
                || ex.Message.Contains("Cannot open database", StringComparison.OrdinalIgnoreCase);
        }

        // ------------------------------------------------------
        // FULL TABLE UPSERT LOGIC (MERGE)
        // ------------------------------------------------------
        public static List<JObject> MergeDesktopWithMongo(string desktopJson, string mongoJson)
        {
            // Local SQL → NEW data
            var desktop = JArray
                .Parse(desktopJson)
                .Select(x => (JObject)x)
                .ToList();

            // Mongo → OLD data
            var mongo = ParseMongoJson(mongoJson);

            // Split header + invoices
            SplitHeaderAndInvoices(desktop, out var desktopHeaders, out var desktopInvoices);
            // Rows with no InvId property land in neither list and are dropped. Invoices are then
            // keyed on InvId plus ItemCode with desktop rows after Mongo rows, so g.Last() keeps
            // the desktop version of any clash while Mongo-only rows survive.
            SplitHeaderAndInvoices(mongo, out var mongoHeaders, out var mongoInvoices);

            // Invoice rows UPSERT by InvId + ItemCode
            var finalInvoices = mongoInvoices
                .Concat(desktopInvoices)
                .GroupBy(i => new
                {
                    InvId = i["InvId"]?.ToString(),
                    ItemCode = i["ItemCode"]?.ToString()
                })
                .Select(g => g.Last())   // prefer last record
                .ToList();

            // Header UPSERT → Year + Month
            var allHeaders = desktopHeaders.Concat(mongoHeaders).ToList();
            // Headers are concatenated the other way round, desktop first, so for the same Year
            // and Month the Mongo header is kept; its TotalBillAmount is recomputed below anyway.
            var finalHeaders = allHeaders
                .GroupBy(h => $"{h["Year"]}_{h["Month"]}")
                .Select(g => g.Last())
                .ToList();

            // Step 1 header TotalBillAmount
            foreach (var header in finalHeaders)
            {
                // A missing Year becomes 0 and a missing Month stays null; either way no invoice
                // matches and the total becomes 0.
                int year = header["Year"]?.ToObject<int>() ?? 0;
                string month = header["Month"]?.ToString();

                // Month is compared with the full month name from ToString("MMMM") in the current
                // culture, so the header's Month text must use that culture's names; invoices
                // without an InvDate are left out.
                var invoicesForMonth = finalInvoices
                          .Where(i => i["InvDate"]?.ToObject<DateTime?>() is DateTime d &&
                                d.Year == year &&
                                d.ToString("MMMM") == month)
                          .ToList();

                // Replaces any incoming total with the INetAmount sum of the matched invoices,
                // counting a missing amount as 0. Example: 100.50 and 49.50 give 150.00.
                header["TotalBillAmount"] = invoicesForMonth.Sum(i => i["INetAmount"]?.ToObject<decimal>() ?? 0);
            }


            // Combine header + invoices
            var result = new List<JObject>();
            result.AddRange(finalHeaders);
            result.AddRange(finalInvoices);

            return result;
        }

        public static List<JObject> ParseMongoJson(string mongoJson)
        {
            if (string.IsNullOrWhiteSpace(mongoJson))
                return new List<JObject>();

            var parsed = JArray.Parse(mongoJson);

            JArray dataArray;

            // Case 1: first element is a JSON string holding the data array
            if (parsed.Count > 0 && parsed[0].Type == JTokenType.String)
            {
                // Only the first element is unwrapped; any further elements of the outer array are
                // ignored in this case.
                dataArray = JArray.Parse(parsed[0].ToString());
            }
            // Case 2: Already flat list [ {..}, {..} ]
            else
            {
                dataArray = parsed;
            }

            return dataArray
                .Where(x => x.Type == JTokenType.Object)
                .Select(x => (JObject)x)
                .ToList();
        }



        /// <summary>
        /// A JSON null InvId marks a header and any other value an invoice row; objects without the
        /// property end up in neither list.
        /// </summary>
        public static void SplitHeaderAndInvoices(
List<JObject> objects,
out List<JObject> headers,
out List<JObject> invoices)
        {
            // HEADER ROW → InvId IS NULL
            headers = objects
                .Where(x => x["InvId"] != null && x["InvId"].Type == JTokenType.Null)
                .ToList();

            // INVOICE ROW → InvId IS NOT NULL
            invoices = objects
                .Where(x => x["InvId"] != null && x["InvId"].Type != JTokenType.Null)
                .ToList();
        }

        /// <summary>
        /// Calls action until it returns true, at most retryCount + 1 times; a false result or a
        /// logged exception counts as a failed attempt and is followed by the delay. Example:
        /// retryCount 2 and 5 seconds give up to three calls before false.
        /// </summary>
        private async Task<bool> RetryPolicy(Func<Task<bool>> action, int retryCount, int retryDelaySeconds)
        {
            int attempt = 0;

            while (attempt <= retryCount)
            {
                try
                {
                    attempt++;
                    if (await action()) return true;
                }
                catch (Exception ex)
                {
                    _log.LogWarning(ex, "Attempt {Attempt} failed", attempt);
                }

                await Task.Delay(TimeSpan.FromSeconds(retryDelaySeconds));
            }

            return false;
        }
    }
}
