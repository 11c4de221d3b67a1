namespace ERP54Reports.Models.WorkerServiceModel
{
    /// <summary>
    /// Names the report, database and collection a SalesJsonRequest is about.
    /// </summary>
    public class FilterValues
    {
        public string ReportName { get; set; }
        public string database { get; set; }
        public string PkField { get; set; }
        public bool isMaster { get; set; }
        public string CollectionName { get; set; }
    }
}
