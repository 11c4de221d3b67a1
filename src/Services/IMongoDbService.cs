/*
 * Contract for user records, referred to as User: create one from a request, list all, look up by
 * id or email, update or delete by id, and list the users in an age range.
 */
using ERP54Reports.Models;
using User = ERP54Reports.Models.MONGODB.UserModel;

namespace ERP54Reports.Services
{
    public interface IMongoDbService
    {
        Task<User> CreateUserAsync(CreateUserRequest request);
        Task<List<User>> GetAllUsersAsync();
        Task<User?> GetUserByIdAsync(string id);
        Task<User?> UpdateUserAsync(string id, UpdateUserRequest request);
        Task<bool> DeleteUserAsync(string id);
        Task<List<User>> GetUsersByAgeRangeAsync(int minAge, int maxAge);
        Task<User?> GetUserByEmailAsync(string email);
    }
}
