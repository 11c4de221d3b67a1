/*
 * Holds a token and a refresh token, both defaulting to empty, with the expiry as optional text.
 */
namespace ERP54Reports.Models.WorkerServiceModel
{
    public class TokenResponse
    {
        public string Token { get; set; } = string.Empty;
        public string RefreshToken { get; set; } = string.Empty;
        public string? ExpiryDate { get; set; }
    }
}
