/*
 * Company identity with name, code, key and a 64-bit id, of which only the id is non-nullable and
 * defaults to zero.
 */
namespace ERP54Reports.Models.Company
{
    public class CompanyModel
    {
        public string? CompanyName { get; set; }
        public string? CompanyCode { get; set; }
        public string? CDKey { get; set; }
        public long CompanyID { get; set; }
    }
}
