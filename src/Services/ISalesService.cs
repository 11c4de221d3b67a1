/*
 * Contract for sales reports built from one request: as JSON text, as a full response, as one page
 * (page 1 with page size 100 by default), as an exported stream, or as a summary.
 */
using ERP54Reports.Classs;

namespace ERP54Reports.Services
{
    public interface ISalesService
    {
        Task<string> GetSalesReportJsonAsync(SalesServiceRequest request);
        Task<SalesReportResponse> GetSalesReportAsync(SalesServiceRequest request);
        Task<SalesReportResponse> GetSalesReportWithPaginationAsync(SalesServiceRequest request, int pageNumber = 1, int pageSize = 100);
        Task<MemoryStream> ExportSalesReportAsync(SalesServiceRequest request);
        Task<SalesReportResponse> GetSalesSummaryAsync(SalesServiceRequest request);
    }
}
