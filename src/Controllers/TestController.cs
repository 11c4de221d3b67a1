/*
 * Protected sample endpoint: once Authorize admits an authenticated user, the action asks
 * IAuthenticationBusiness whether the current HttpContext may act for a fixed company code, then
 * returns up to ten purchase rows or a Forbid result.
 */
using ERP54Reports.Business;
using ERP54Reports.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.IdentityModel.Tokens.Jwt;

namespace ERP54Reports.Controllers
{
    [ApiController]
    [Route("[Controller]")]
    public class TestController : Controller
    {
        private readonly Erp54DbContext _Context;
        private readonly IAuthenticationBusiness auth;




        public TestController(Erp54DbContext context,IAuthenticationBusiness authentication)
        {
            _Context = context;
            auth = authentication;
        }
        [Authorize]
        [HttpGet("secured-endpoint")]
        public IActionResult GetCustomers()
        {
            bool x= auth.AuthoriseCompany(this.HttpContext,"RALNEZO1");
            if (x)
            {
                // Take(10) limits the query itself, so at most ten rows are read.
                var customers = _Context.TblPurchases.Take(10).ToList();
            return Ok(customers);
            }
            else
            return Forbid();



        }
    }
}
