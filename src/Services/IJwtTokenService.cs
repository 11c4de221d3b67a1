/*
 * Contract for stored JwtToken records: create one, read one by id, list all or only the active
 * ones, update, delete by id, and check whether a token string is valid.
 */
using ERP54Reports.Classs;
using Microsoft.Extensions.Options;

namespace ERP54Reports.Services
{
    public interface IJwtTokenService
    {
        Task<JwtToken> CreateAsync(JwtToken token);
        Task<JwtToken?> GetByIdAsync(int id);
        Task<IEnumerable<JwtToken>> GetAllAsync();
        Task<IEnumerable<JwtToken>> GetActiveTokensAsync();
        Task UpdateAsync(JwtToken token);
        Task DeleteAsync(int id);
        Task<bool> IsTokenValidAsync(string token);
    }
}
