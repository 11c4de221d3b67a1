/*
 * Checks a company code and key against the company table of the startup database, and issues a
 * signed JWT for a company. VerifyCompany returns the company name. GenerateToken signs an
 * HMAC-SHA256 token that carries the company code as its name identifier. The token is valid for
 * two days. Neither method throws: each turns any failure into an ordinary return value.
 */
using ERP54Reports.Data;
using ERP54Reports.Models;
using ERP54Reports.Models.Company;
using ERP54Reports.Models.Token;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;

namespace ERP54Reports.Helpers
{
    public class AuthenticationHelper
    {
        private readonly Erp54DbContext _context;
        private readonly DcsstartupContext _ralnezoStartupContext;
        private readonly IConfiguration _configuration;

        public AuthenticationHelper(Erp54DbContext context, DcsstartupContext RALNEZOStartupConnection, IConfiguration configuration)
        {
            _context = context;
            _ralnezoStartupContext = RALNEZOStartupConnection;
            _configuration = configuration;
        }

        /// <summary>
        /// Returns an empty string when no row matches both the code and the key, when the stored
        /// name is null, or when the query throws. A caller cannot tell these cases apart.
        /// </summary>
        public string VerifyCompany(string companyCode, string cdKey)
        {
            try
            {
                var company = _ralnezoStartupContext.TblCompanies.FirstOrDefault(c => c.CompanyCode == companyCode && c.Cdkey == cdKey);

                if (company == null)
                {
                    return string.Empty;
                }

                return company.CompanyName ?? string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public TokenModel GenerateToken(CompanyModel company)
        {
            try
            {
                // The key is the UTF-8 bytes of configuration "Jwt:Key". A missing key makes
                // GetBytes throw, which ends in the catch below.
                var symmetricKey = new SymmetricSecurityKey(System.Text.Encoding.UTF8.GetBytes(_configuration["Jwt:Key"]));
                var signingCredentials = new SigningCredentials(symmetricKey, SecurityAlgorithms.HmacSha256);
                // This is local time, and expiry is exactly two days later: a token issued at
                // 10:00 expires at 10:00 two days on.
                var issuedDate = DateTime.Now;
                var expiryDate = issuedDate.AddDays(2);

                var claims = new[] {
                        new Claim(ClaimTypes.NameIdentifier, company.CompanyCode)
                    };

                var tokenDescriptor = new JwtSecurityToken(issuer: _configuration["Jwt:Issuer"], audience: _configuration["Jwt:Audience"], claims, expires: expiryDate, signingCredentials: signingCredentials);

                var securityToken = new JwtSecurityTokenHandler().WriteToken(tokenDescriptor);

                var tokenModel = new TokenModel { Token = securityToken, GeneratedTime = issuedDate, ExpiryDate = expiryDate };
                return tokenModel;
            }
            catch (Exception ex)
            {
                // On failure the exception message is put in Token and both times are set to now.
                // A non-empty Token alone does not mean success.
                var tokenModel = new TokenModel { Token = ex.Message, GeneratedTime = DateTime.Now, ExpiryDate = DateTime.Now };
                return tokenModel;
            }
        }
    }
}
