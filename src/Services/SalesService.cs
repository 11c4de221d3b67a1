/*
 * Runs one stored procedure that returns a sales report as a single JSON value, and offers that
 * result in several shapes. GetSalesReportJsonAsync is the only method that talks to the database;
 * the other public methods call it and then parse, page, summarise or stream its string. The
 * response-building methods turn any failure into a SalesReportResponse with Success false and the
 * exception message. The raw JSON and export methods log and rethrow instead. The only shared
 * state is the logger and connection string set at construction, so each call opens its own
 * connection and re-runs the procedure.
 */
using ERP54Reports.Classs;
using Microsoft.Data.SqlClient;
using System.Data;
using System.Diagnostics;
using System.Text.Json;

namespace ERP54Reports.Services
{
    /// <summary>
    /// Service for handling sales report operations
    /// </summary>
    public class SalesService : ISalesService
    {
        private readonly ILogger<SalesService> _logger;
        private readonly string _connectionString;

        public SalesService(ILogger<SalesService> logger, IConfiguration configuration)
        {
            _logger = logger;
            // The connection string is resolved once here and reused by every call; the
            // configuration argument is not read.
            _connectionString = ConnectionHelper.GetLocalConnectionStringActive(ConnectionHelper.CompanyCode);
        }

        /// <summary>
        /// Gets sales report data from the database using the stored procedure
        /// </summary>
        /// <param name="request">The sales service request containing parameters</param>
        /// <returns>JSON string response from the stored procedure</returns>
        public async Task<string> GetSalesReportJsonAsync(SalesServiceRequest request)
        {
            // Timing starts before the connection opens, so the logged figure includes connect
            // time as well as procedure time.
            var stopwatch = Stopwatch.StartNew();
            
            try
            {
                _logger.LogInformation("Executing stored procedure for ParentID: {ParentID}", request.ParentID);

                // Both `using var` declarations dispose the connection and command when the method
                // exits, including when an exception propagates.
                using var connection = new SqlConnection(_connectionString);
                await connection.OpenAsync();

                using var command = new SqlCommand("[dbo].[Usp_RptAppSalesService]", connection)
                {
                    CommandType = CommandType.StoredProcedure,
                    CommandTimeout = 600 // 10 minutes timeout
                };

                // Add parameters that actually exist in your stored procedure
                command.Parameters.AddWithValue("@ParentID", request.ParentID);
                // The parameter names must match the procedure's declared names exactly, spelling
                // included. Nulls are sent as DBNull because AddWithValue with a plain null leaves
                // the parameter unsent, and the procedure would then report it as missing.
                command.Parameters.AddWithValue("@Comapanycode", request.CompanyCode ?? (object)DBNull.Value);
                command.Parameters.AddWithValue("@CDKey", request.CDKey ?? (object)DBNull.Value);

                // Execute the stored procedure and get the SalesResponse
                var result = await command.ExecuteScalarAsync();
                // ExecuteScalarAsync yields the first column of the first row. When no row comes
                // back the result is null and becomes "[]", so callers see an empty array rather
                // than null.
                string jsonResult = result?.ToString() ?? "[]";

                stopwatch.Stop();
                _logger.LogInformation("Stored procedure executed successfully in {ElapsedMs}ms. Response length: {Length}", 
                    stopwatch.ElapsedMilliseconds, jsonResult.Length);

                return jsonResult;
            }
            catch (SqlException sqlEx)
            {
                _logger.LogError(sqlEx, "SQL error executing stored procedure for ParentID: {ParentID}", request.ParentID);
                // SQL failures are wrapped, so callers that report ex.Message show it prefixed
                // with "Database error: ". Other exceptions keep their original type and stack
                // through the bare rethrow.
                throw new ApplicationException($"Database error: {sqlEx.Message}", sqlEx);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error executing stored procedure for ParentID: {ParentID}", request.ParentID);
                throw;
            }
        }

        /// <summary>
        /// Gets sales report data with metadata
        /// </summary>
        /// <param name="request">The sales service request</param>
        /// <returns>SalesReportResponse with data and metadata</returns>
        public async Task<SalesReportResponse> GetSalesReportAsync(SalesServiceRequest request)
        {
            var stopwatch = Stopwatch.StartNew();
            
            try
            {
                // Get the JSON response from the stored procedure
                var jsonResult = await GetSalesReportJsonAsync(request);
                
                // Parse the JSON to get record count and handle different response formats
                int? recordCount = null;
                object data;
                
                try
                {
                    // First try to parse as a JSON document to get count
                    var jsonDocument = JsonDocument.Parse(jsonResult);
                    // The count is set only for an array root; an object or scalar root leaves
                    // RecordCount null.
                    if (jsonDocument.RootElement.ValueKind == JsonValueKind.Array)
                    {
                        recordCount = jsonDocument.RootElement.GetArrayLength();
                    }
                    
                    // Parse the actual data
                    data = JsonSerializer.Deserialize<object>(jsonResult) ?? jsonResult;
                }
                catch (JsonException)
                {
                    // If JSON parsing fails, treat as string response
                    data = jsonResult;
                }

                stopwatch.Stop();

                               // Any exception from the JSON call, including the wrapped SQL
                               // error, lands in the outer catch, so this method reports failure
                               // through Success rather than throwing.
                               return new SalesReportResponse
               {
                   Success = true,
                   Data = data,
                   RecordCount = recordCount,
                   ExecutionTimeMs = stopwatch.ElapsedMilliseconds,
                   Timestamp = DateTime.UtcNow
               };
            }
            catch (Exception ex)
            {
                stopwatch.Stop();
                
                return new SalesReportResponse
                {
                    Success = false,
                    Error = ex.Message,
                    ExecutionTimeMs = stopwatch.ElapsedMilliseconds,
                    Timestamp = DateTime.UtcNow
                };
            }
        }

        /// <summary>
        /// Gets sales report data with pagination support
        /// </summary>
        /// <param name="request">The sales service request</param>
        /// <param name="pageNumber">Page number (1-based)</param>
        /// <param name="pageSize">Number of records per page</param>
        /// <returns>Paginated sales report response</returns>
        public async Task<SalesReportResponse> GetSalesReportWithPaginationAsync(SalesServiceRequest request, int pageNumber = 1, int pageSize = 100)
        {
            var stopwatch = Stopwatch.StartNew();
            
            try
            {
                // Get the full JSON response from the stored procedure
                var jsonResult = await GetSalesReportJsonAsync(request);
                
                // Parse the JSON to handle paging
                try
                {
                    // The whole result is deserialized and then paged in memory, so every page
                    // request re-runs the full procedure. A root that is not an array of
                    // SalesData-shaped objects throws JsonException and falls to the raw-string
                    // branch below.
                    var salesData = JsonSerializer.Deserialize<List<SalesData>>(jsonResult, new JsonSerializerOptions
                    {
                        PropertyNameCaseInsensitive = true,
                        PropertyNamingPolicy = JsonNamingPolicy.CamelCase
                    });

                    if (salesData == null)
                    {
                        salesData = new List<SalesData>();
                    }

                    // Apply pagination
                    var totalRecords = salesData.Count;
                    // Example: 250 records with pageSize 100 gives Ceiling(2.5) = 3 pages. Page 3
                    // skips 200 and takes the last 50.
                    var totalPages = (int)Math.Ceiling((double)totalRecords / pageSize);
                    var skip = (pageNumber - 1) * pageSize;
                    // A page past the end yields an empty list. Skip treats a negative count as
                    // zero, so pageNumber 0 returns the same rows as page 1.
                    var paginatedData = salesData.Skip(skip).Take(pageSize).ToList();

                    stopwatch.Stop();

                    return new SalesReportResponse
                    {
                        Success = true,
                        Data = new
                        {
                            PageNumber = pageNumber,
                            PageSize = pageSize,
                            TotalRecords = totalRecords,
                            TotalPages = totalPages,
                            Data = paginatedData
                        },
                        RecordCount = paginatedData.Count,
                        ExecutionTimeMs = stopwatch.ElapsedMilliseconds,
                        Timestamp = DateTime.UtcNow
                    };
                }
                catch (JsonException)
                {
                    // If JSON parsing fails, return the raw result without paging
                    stopwatch.Stop();
                    
                    // This branch still reports Success true but carries no paging fields and no
                    // RecordCount.
                    return new SalesReportResponse
                    {
                        Success = true,
                        Data = jsonResult,
                        ExecutionTimeMs = stopwatch.ElapsedMilliseconds,
                        Timestamp = DateTime.UtcNow
                    };
                }
            }
            catch (Exception ex)
            {
                stopwatch.Stop();
                
                return new SalesReportResponse
                {
                    Success = false,
                    Error = ex.Message,
                    ExecutionTimeMs = stopwatch.ElapsedMilliseconds,
                    Timestamp = DateTime.UtcNow
                };
            }
        }

        /// <summary>
        /// Exports sales report data as a stream
        /// </summary>
        /// <param name="request">The sales service request</param>
        /// <returns>MemoryStream containing the report data</returns>
        public async Task<MemoryStream> ExportSalesReportAsync(SalesServiceRequest request)
        {
            try
            {
                // Get the raw JSON response
                var jsonResult = await GetSalesReportJsonAsync(request);
                
                // Write to a MemoryStream
                var memoryStream = new MemoryStream();
                // The writer is not disposed because disposing a StreamWriter also closes the
                // underlying MemoryStream. By default it writes UTF-8 without a byte-order mark.
                var writer = new StreamWriter(memoryStream);
                await writer.WriteAsync(jsonResult);
                await writer.FlushAsync();
                // Rewinding lets the caller read from the start. The caller owns the returned
                // stream and should dispose it.
                memoryStream.Position = 0;
                
                return memoryStream;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error exporting sales report");
                throw;
            }
        }

        /// <summary>
        /// Gets sales report summary with key metrics
        /// </summary>
        /// <param name="request">The sales service request</param>
        /// <returns>SalesReportResponse with summary data</returns>
        public async Task<SalesReportResponse> GetSalesSummaryAsync(SalesServiceRequest request)
        {
            var stopwatch = Stopwatch.StartNew();
            
            try
            {
                var jsonResult = await GetSalesReportJsonAsync(request);
                
                try
                {
                    // Uses the same deserializer options as the paging method, so both methods
                    // accept the same JSON shapes.
                    var salesData = JsonSerializer.Deserialize<List<SalesData>>(jsonResult, new JsonSerializerOptions
                    {
                        PropertyNameCaseInsensitive = true,
                        PropertyNamingPolicy = JsonNamingPolicy.CamelCase
                    });

                    if (salesData == null)
                    {
                        salesData = new List<SalesData>();
                    }

                    // Calculate summary metrics
                    var totalInvoices = salesData.Sum(sd => sd.Invoices.Count);
                    var totalAmount = salesData.Sum(sd => sd.TotalBillAmount);
                    // Parties are counted across all invoices of all records using the default
                    // equality of the Party value, so the same party on several records counts
                    // once.
                    var uniqueParties = salesData.SelectMany(sd => sd.Invoices).Select(inv => inv.Party).Distinct().Count();

                    stopwatch.Stop();

                    // The date range is the earliest and latest invoice date across every record's
                    // invoices. It is null when no records were returned.
                    var dateRange = salesData.Count > 0 ? new
                    {
                        StartDate = salesData.Min(sd => sd.Invoices.Min(i => i.InvDate)),
                        EndDate = salesData.Max(sd => sd.Invoices.Max(i => i.InvDate))
                    } : null;

                    var summary = new
                    {
                        TotalRecords = salesData.Count,
                        TotalInvoices = totalInvoices,
                        TotalAmount = totalAmount,
                        AverageAmountPerRecord = salesData.Count > 0 ? totalAmount / salesData.Count : 0,
                        AverageAmountPerInvoice = totalInvoices > 0 ? totalAmount / totalInvoices : 0,
                        UniqueParties = uniqueParties,
                        DateRange = dateRange
                    };

                                       return new SalesReportResponse
                   {
                       Success = true,
                       Data = summary,
                       RecordCount = salesData.Count,
                       ExecutionTimeMs = stopwatch.ElapsedMilliseconds,
                       Timestamp = DateTime.UtcNow
                   };
                }
                catch (JsonException)
                {
                    // If JSON parsing fails, return basic summary
                    stopwatch.Stop();
                    
                                       // When the result cannot be read as a list of SalesData,
                                       // the unparsed string is returned under RawData with
                                       // Success still true.
                                       return new SalesReportResponse
                   {
                       Success = true,
                       Data = new { RawData = jsonResult },
                       ExecutionTimeMs = stopwatch.ElapsedMilliseconds,
                       Timestamp = DateTime.UtcNow
                   };
                }
            }
            catch (Exception ex)
            {
                stopwatch.Stop();
                
                return new SalesReportResponse
                {
                    Success = false,
                    Error = ex.Message,
                    ExecutionTimeMs = stopwatch.ElapsedMilliseconds,
                    Timestamp = DateTime.UtcNow
                };
            }
        }
    }
}
