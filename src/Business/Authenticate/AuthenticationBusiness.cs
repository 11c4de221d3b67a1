/*
 * Answers three authentication questions by pairing AuthenticationHelper with the caller's claims.
 * It checks whether a company code and key pair is recognised, gets the token issued for a
 * company, and checks whether the signed-in principal belongs to a given company code.
 * Verification and token creation happen in the helper, and this class only reads their results.
 */
using ERP54Reports.Helpers;
using ERP54Reports.Models.Company;
using ERP54Reports.Models.Token;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using System.Security.Claims;

namespace ERP54Reports.Business.Authenticate
{
    public class AuthenticationBusiness : IAuthenticationBusiness
    {
        private readonly AuthenticationHelper _auth;
        private readonly ILogger<AuthenticationBusiness> _logger;

        public AuthenticationBusiness(AuthenticationHelper auth, ILogger<AuthenticationBusiness> logger)
        {
            _auth = auth;
            _logger = logger;
        }

        public bool VerifyCompany(string companyCode, string cdKey)
        {
            // The helper returns the company's name, and a null or empty name counts as a failed
            // verification.
            var name = _auth.VerifyCompany(companyCode, cdKey);
            // Logged before the check, so failed attempts are logged too, with a null or empty
            // name.
            _logger.LogInformation("Company verified as {companyName}", name);
            if (name == null || name == "")
                return false;
            else
                return true;

        }
        public TokenModel GenerateToken(CompanyModel company)
        {
            return _auth.GenerateToken(company);
        }

        public bool AuthoriseCompany(HttpContext httpContext, string companyCodeToCheck)
        {
            var userIdentity = httpContext?.User.Identity as ClaimsIdentity;
            if (userIdentity != null)
            {
                var claims = userIdentity.Claims;
                // The NameIdentifier claim holds the company code. The match below is an exact,
                // case-sensitive string comparison, and a context with no ClaimsIdentity gives
                // false.
                var companyId = claims.FirstOrDefault(o => o.Type == ClaimTypes.NameIdentifier)?.Value;
                if (companyCodeToCheck == companyId)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

    }
}
