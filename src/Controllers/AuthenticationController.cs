/*
 * Issues access tokens through an anonymous POST. A company whose code and key match a fixed pair
 * held in the controller, or that the authentication business service verifies, gets a 200 with
 * the token that service generates. Any other request gets a 401. The fixed pair is checked first,
 * so the service's VerifyCompany is not called for that company.
 */
using ERP54Reports.Business;
using ERP54Reports.Models.Company;
using ERP54Reports.Models.Token;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace ERP54Reports.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class AuthenticationController : Controller
    {
        private readonly ILogger<AuthenticationController> _logger;
        private readonly IAuthenticationBusiness _authentication;

        public AuthenticationController(IAuthenticationBusiness authenticationBusiness, ILogger<AuthenticationController> logger)
        {
            _authentication = authenticationBusiness;
            _logger = logger;
        }

        /// <summary>
        /// Both the code and the key must match, compared with case-sensitive ordinal string
        /// equality, and each outcome is logged.
        /// </summary>
        private bool IsRALNEZO(CompanyModel company)
        {
            if (company.CompanyCode == "RALNEZO" && company.CDKey == "<CD_KEY>")
            {
                _logger.LogInformation("Company verified as RALNEZO");
                return true;
            }
            _logger.LogInformation("Company is not RALNEZO");
            return false;
        }

        [HttpPost]
        [AllowAnonymous]
        public IActionResult GenerateToken(CompanyModel company)
        {
            // Starts as 401, so a company that fails both checks falls through unchanged to
            // Unauthorized.
            IActionResult result = Unauthorized();
            if (IsRALNEZO(company))
            {
                _logger.LogInformation("Generating the Token....");
                TokenModel tokenModel = _authentication.GenerateToken(company);
                _logger.LogInformation("Generated new access token for the company {CompanyName}", company.CompanyCode);
                result = Ok(tokenModel);
            }
            else if (_authentication.VerifyCompany(company.CompanyCode, company.CDKey))
            {
                // Same token path as the fixed pair, reached only when the service's VerifyCompany
                // returns true.
                _logger.LogInformation("Generating the Token....");
                TokenModel tokenModel = _authentication.GenerateToken(company);
                _logger.LogInformation("Generated new access token for the company {CompanyName}", company.CompanyCode);
                result = Ok(tokenModel);
            }
            return result;

        }
    }
}
