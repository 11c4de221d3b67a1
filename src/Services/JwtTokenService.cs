/*
 * Stores and queries JwtToken records through the application's EF Core context. It stamps
 * creation and update times, and counts a token as active while its ExpiryDate lies after the
 * current local time. Each write saves at once, so every call is its own save.
 */
using ERP54Reports.Classs;
using ERP54Reports.Data;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Services
{
    public class JwtTokenService : IJwtTokenService
    {
        private readonly ApplicationDbContext _context;
       

        public JwtTokenService(ApplicationDbContext context)
        {
            _context = context;
        }
        public async Task<JwtToken> CreateAsync(JwtToken token)
        {
            // The two stamps come from separate readings of DateTimeOffset.Now, so they can differ
            // by a few ticks.
            token.CreatedAt = DateTimeOffset.Now;
            token.UpdatedAt = DateTimeOffset.Now;
            _context.JwtTokens.Add(token);
            await _context.SaveChangesAsync();
            return token;
        }

        public async Task<JwtToken> GetByIdAsync(int id)
        {
            // FindAsync checks tracked entities before querying, and a missing id gives null.
            return await _context.JwtTokens.FindAsync(id);
        }

        public async Task<IEnumerable<JwtToken>> GetAllAsync()
        {
            return await _context.JwtTokens.ToListAsync();
        }

        public async Task<IEnumerable<JwtToken>> GetActiveTokensAsync()
        {
            var now = DateTimeOffset.Now;
            // Active tokens are returned newest first.
            return await _context.JwtTokens
                .Where(t => t.ExpiryDate > now)
                .OrderByDescending(t => t.CreatedAt)
                .ToListAsync();
        }

        public async Task UpdateAsync(JwtToken token)
        {
            token.UpdatedAt = DateTimeOffset.Now;
            // Update marks the whole entity modified, so every column is written.
            _context.JwtTokens.Update(token);
            await _context.SaveChangesAsync();
        }

        public async Task DeleteAsync(int id)
        {
            var token = await _context.JwtTokens.FindAsync(id);
            // An unknown id is ignored and nothing is saved.
            if (token != null)
            {
                _context.JwtTokens.Remove(token);
                await _context.SaveChangesAsync();
            }
        }
        public async Task<bool> IsTokenValidAsync(string tokenString)
        {
            var now = DateTimeOffset.Now;
            // This needs an exact string match, and an unknown token and an expired token both
            // give false.
            return await _context.JwtTokens
                .AnyAsync(t => t.Token == tokenString && t.ExpiryDate > now);
        }
    }
}
