/*
 * Carries only a voucher type, under the name VchrType.
 */
namespace ERP54Reports.Models.WorkerServiceModel
{
    public class BillRequest
    {
        public string VchrType { get; set; }
    }
}
