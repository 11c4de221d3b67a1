namespace ERP54Reports.Models
{
    public class PendingDataResponse
    {
        public string UserId { get; set; }
        public string CDKey { get; set; }
        public string CompanyCode { get; set; }
        public string VchrType { get; set; }
        public FilterConditionModel FilterCondition { get; set; }
        /// <summary>
        /// Holds the string form of the request's ObjectId, for looking the request up again.
        /// </summary>
        public string DataRequestId { get; set; } // Mongo _id

        /// <summary>
        /// The worker's pending range and voucher type; dates are text, as in FilterConditionModel.
        /// </summary>
        public string From_date { get; set; }
        public string To_date { get; set; }
        public string DataType { get; set; }
    }
    
}
