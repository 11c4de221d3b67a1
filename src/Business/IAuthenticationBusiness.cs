/*
 * Contract for checking a company's code and key, issuing its token, and matching the signed-in
 * principal to a company code.
 */
namespace ERP54Reports.Business
{
    using ERP54Reports.Models.Company;
    using ERP54Reports.Models.Token;
    using Microsoft.AspNetCore.Http;

    public interface IAuthenticationBusiness
    {
        bool VerifyCompany(string companyCode, string cdKey);

        TokenModel GenerateToken(CompanyModel company);

        bool AuthoriseCompany(HttpContext httpContext, string companyCodeToCheck);
    }
}
