/*
 * HTTP front for the sales report service. Each POST action receives a SalesServiceRequest body,
 * logs its ParentID and delegates to ISalesService. It then maps the response's Success flag to
 * 200 or 500, with the same envelope as the body. The paginated action normalizes page and size
 * first. The download action turns the service's stream into a JSON attachment and builds its own
 * error envelope on exceptions. The health action reuses the plain report call as a connectivity
 * probe.
 */
using ERP54Reports.Classs;
using ERP54Reports.Services;
using Microsoft.AspNetCore.Mvc;

namespace ERP54Reports.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    public class SalesController : ControllerBase
    {
        private readonly ISalesService _salesService;
        private readonly ILogger<SalesController> _logger;

        public SalesController(ISalesService salesService, ILogger<SalesController> logger)
        {
            _salesService = salesService;
            _logger = logger;
        }

        /// <summary>
        /// Get sales report based on ParentID
        /// </summary>
        /// <param name="request">Sales request containing ParentID</param>
        /// <returns>Sales report data or error if not found</returns>
        [HttpPost("report")]
        public async Task<ActionResult<SalesReportResponse>> GetSalesReport([FromBody] SalesServiceRequest request)
        {
            // Under [ApiController] binding, a missing or unreadable body is answered with 400
            // before this line runs.
            _logger.LogInformation("Sales report requested for ParentID: {ParentID}", request.ParentID);
            
            var response = await _salesService.GetSalesReportAsync(request);
            
            // A failed service result becomes the body of a 500, so clients still receive its
            // error text and timing fields.
            if (!response.Success)
            {
                return StatusCode(500, response);
            }

            return Ok(response);
        }

        /// <summary>
        /// Get sales report with pagination
        /// </summary>
        /// <param name="request">Sales request containing ParentID</param>
        /// <param name="page">Page number (default: 1)</param>
        /// <param name="pageSize">Page size (default: 100)</param>
        /// <returns>Paginated sales report data</returns>
        [HttpPost("report/paginated")]
        public async Task<ActionResult<SalesReportResponse>> GetSalesReportPaginated(
            [FromBody] SalesServiceRequest request,
            [FromQuery] int page = 1,
            [FromQuery] int pageSize = 100)
        {
            _logger.LogInformation("Paginated sales report requested for ParentID: {ParentID}, Page: {Page}, PageSize: {PageSize}", 
                request.ParentID, page, pageSize);
            
            // Validate pagination parameters
            page = Math.Max(1, page);
            // With the line above: page 0 or -3 becomes 1, pageSize 0 becomes 1 and 5000 becomes
            // 1000, so the service receives page >= 1 and a size from 1 to 1000.
            pageSize = Math.Clamp(pageSize, 1, 1000);
            
            var response = await _salesService.GetSalesReportWithPaginationAsync(request, page, pageSize);
            
            if (!response.Success)
            {
                return StatusCode(500, response);
            }

            return Ok(response);
        }

        /// <summary>
        /// Get sales summary (lightweight version)
        /// </summary>
        /// <param name="request">Sales request containing ParentID</param>
        /// <returns>Sales summary data</returns>
        [HttpPost("report/summary")]
        public async Task<ActionResult<SalesReportResponse>> GetSalesSummary([FromBody] SalesServiceRequest request)
        {
            _logger.LogInformation("Sales summary requested for ParentID: {ParentID}", request.ParentID);
            
            // Same success-to-status mapping as GetSalesReport.
            var response = await _salesService.GetSalesSummaryAsync(request);
            
            if (!response.Success)
            {
                return StatusCode(500, response);
            }

            return Ok(response);
        }

        /// <summary>
        /// Download sales report as file
        /// </summary>
        /// <param name="request">Sales request containing ParentID</param>
        /// <returns>File download</returns>
        [HttpPost("report/download")]
        public async Task<IActionResult> DownloadSalesReport([FromBody] SalesServiceRequest request)
        {
            _logger.LogInformation("Sales report download requested for ParentID: {ParentID}", request.ParentID);
            
            try
            {
                // Export failures surface as exceptions caught below, since this call returns a
                // stream rather than an envelope.
                var stream = await _salesService.ExportSalesReportAsync(request);
                // Local time stamped to the second: ParentID 42 gives sales-report-42- followed by
                // 14 digits and .json, so two downloads in the same second share a name.
                var fileName = $"sales-report-{request.ParentID}-{DateTime.Now:yyyyMMddHHmmss}.json";
                
                // The stream becomes the body under that download name, and the framework disposes
                // it after writing.
                return File(stream, "application/json", fileName);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error downloading sales report for ParentID: {ParentID}", request.ParentID);
                // Success must be set false explicitly because the envelope defaults to true; Data
                // and RecordCount stay null.
                return StatusCode(500, new SalesReportResponse
                {
                    Success = false,
                    Error = ex.Message,
                    Timestamp = DateTime.UtcNow
                });
            }
        }

        /// <summary>
        /// Health check endpoint
        /// </summary>
        /// <returns>Health status</returns>
        [HttpGet("health")]
        public async Task<IActionResult> HealthCheck()
        {
            try
            {
                // Test connection with a simple query
                var testRequest = new SalesServiceRequest { ParentID = 0 };
                // The probe reuses the full report call with ParentID 0, so its result depends on
                // how the service handles that id; any unsuccessful response is reported as a
                // disconnected database.
                var response = await _salesService.GetSalesReportAsync(testRequest);
                
                return StatusCode(response.Success ? 200 : 500, new
                {
                    status = response.Success ? "healthy" : "unhealthy",
                    service = "SalesService",
                    timestamp = DateTime.UtcNow,
                    databaseConnection = response.Success ? "connected" : "disconnected"
                });
            }
            catch (Exception ex)
            {
                // An exception from the probe also yields 500, with the message in place of
                // databaseConnection.
                return StatusCode(500, new
                {
                    status = "unhealthy",
                    service = "SalesService",
                    error = ex.Message,
                    timestamp = DateTime.UtcNow
                });
            }
        }
    }
}
