/*
 * Authenticated endpoints for token records: store-token copies the posted token and its two times
 * into a JwtToken and passes it to IJwtTokenService.CreateAsync, and active-tokens returns
 * whatever GetActiveTokensAsync yields.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using ERP54Reports.Services;
using ERP54Reports.Classs;

namespace ERP54Reports.Controllers
{
    public class TokenController : ControllerBase
    {
        private readonly IJwtTokenService _tokenService;

        public TokenController(IJwtTokenService tokenService)
        {
            _tokenService = tokenService;
        }

        [Authorize]
        [HttpPost("store-token")]
        public async Task<IActionResult> StoreToken([FromBody] TokenRequest request)
        {
            // Only three fields are copied, so Id, CreatedAt and UpdatedAt keep their default
            // values in the object passed to the service.
            var token = new JwtToken
            {
                Token = request.Token,
                GeneratedTime = request.GeneratedTime,
                ExpiryDate = request.ExpiryDate
            };

            var createdToken = await _tokenService.CreateAsync(token);
            return Ok(createdToken);
        }

        [Authorize]
        [HttpGet("active-tokens")]
        public async Task<IActionResult> GetActiveTokens()
        {
            var tokens = await _tokenService.GetActiveTokensAsync();
            return Ok(tokens);
        }
    }
    /// <summary>
    /// Posted body for store-token; it carries no Id or audit times.
    /// </summary>
    public class TokenRequest
    {
        public string Token { get; set; }
        public DateTimeOffset GeneratedTime { get; set; }
        public DateTimeOffset ExpiryDate { get; set; }
    }

}
