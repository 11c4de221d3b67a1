/*
 * Empty API controller at api/Auth with a parameterless constructor and no actions.
 */
using Microsoft.AspNetCore.Mvc;

namespace ERP54Reports.Controllers.MONGODB
{
    [Route("api/[controller]")]
    [ApiController]
    public class AuthController : ControllerBase
    {
      public AuthController()
        {
          
        }

    }
}
