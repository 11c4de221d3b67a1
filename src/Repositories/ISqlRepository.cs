using ERP54Reports.Models.MONGODB;

namespace ERP54Reports.Repositories
{
    /// <summary>
    /// Contract for reading users, the key and voucher data from SQL. All calls are asynchronous.
    /// </summary>
    public interface ISqlRepository
    {
        /// <summary>
        /// companycode may be null.
        /// </summary>
        Task<List<UserModel>> GetNewUsersFromSqlAsync(string? companycode);
        Task<string> GetCDKeyAsync();

        Task<string> GetVoucherJsonAsync(string vchrType, string companyCode);
        /// <summary>
        /// Marks the vouchers with the given ids as processed for one company and voucher type.
        /// </summary>
        Task UpdateVoucherStatusAsync(List<int> invIds, string companyCode, string vchrtype);
        Task<string> GetVoucherSyncJsonAsync(string vchType, string companyCode);
    }



}
