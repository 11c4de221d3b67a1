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

        /// <summary>
        /// The worker's own rows (Scripts/WorkerTables.sql): a session per start, with a customer
        /// (CreateFocus) or without one, a request under it, and a progress row per step. The
        /// Create and Insert calls return the new row's id.
        /// </summary>
        Task<int> CreateFocus(string description, int customerId);
        Task<int> CreateSessionAsync(string description);
        Task<int> InsertRequestAsync(int customerId, int sessionId, string description, string token);
        Task UpdateProgress(int requestId, int progress, int sessionId, int customerId, string status, string message, string invIds);
    }



}
