namespace ERP54Reports.Models.WorkerServiceModel
{
    /// <summary>
    /// Date range and payment mode the worker sends to the desktop and Mongo APIs. The dates are
    /// the pending row's text, passed on unparsed.
    /// </summary>
    public class FilterRequest
    {
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string PaymentMode { get; set; }
    }
}
