/*
 * Pairs an integer InvId with a JSON payload kept as text.
 */
namespace ERP54Reports.Models.WorkerServiceModel
{
    public class BillResponse
    {
        public int InvId { get; set; }
        public string JsonData { get; set; }
    }
}
