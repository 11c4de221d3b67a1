/*
 * Contract for fetching a sales report for a request, either as a list of SalesData or as JSON
 * text.
 */
using ERP54Reports.Classs;

namespace ERP54Reports.Interfaces
{
    public interface ISalesServiceOld
    {
        Task<List<SalesData>> GetSalesReportAsync(SalesServiceRequest request);
        Task<string> GetSalesReportJsonAsync(SalesServiceRequest request);
    }
}
