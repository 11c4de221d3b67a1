using ERP54Reports.Models.WorkerServiceModel;

namespace ERP54Reports.Models
{
    public class SalesJsonRequest
    {
        /// <summary>
        /// Identifies the stored JSON; JsonData is raw text that is never parsed here.
        /// </summary>
        public string Id { get; set; }
        public string JsonData { get; set; }

        /// <summary>
        /// Optional filter JSON. Can contain fields like:
        /// { "BillType": "B2B", "InvDate": "2025-09-23" }
        /// If null, returns all JSON data
        /// </summary>
        public string? FilteredJsonData { get; set; }

        /// <summary>
        /// The worker's form: which report and collection (id) over which range (filter). It is
        /// sent with nulls left out, so Id and id never go out together.
        /// </summary>
        public FilterValues id { get; set; }
        public FilterRequest filter { get; set; }

    }
}
