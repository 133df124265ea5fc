/*
 * Service for User entities, combining IService<User, int> with ILoginService.
 */
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IServices
{
    public interface IUserService : IService<User, int>, ILoginService
    {
    }
}
