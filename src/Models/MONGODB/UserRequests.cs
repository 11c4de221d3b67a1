namespace ERP54Reports.Models
{
    /// <summary>
    /// Request shapes named by IMongoDbService; nothing in the program implements that service
    /// or sends these yet, so they carry no members.
    /// </summary>
    public class CreateUserRequest
    {
    }

    public class UpdateUserRequest
    {
    }
}
