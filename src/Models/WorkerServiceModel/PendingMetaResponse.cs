namespace ERP54Reports.Models.WorkerServiceModel
{
    /// <summary>
    /// One voucher type that has pending data, as the pending-meta call lists it.
    /// </summary>
    public class PendingMetaResponse
    {
        public string datatype { get; set; }
    }
}
