namespace ERP54Reports.Models.WorkerServiceModel
{
    /// <summary>
    /// Answer of the integration-status call; authenticated ends the worker's process.
    /// </summary>
    public class IntegrationStatusResponse
    {
        public bool authenticated { get; set; }
    }
}
