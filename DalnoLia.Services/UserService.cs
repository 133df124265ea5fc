using DalnoLia.Core.Domain;
using DalnoLia.Core.IDao;
using DalnoLia.Core.IServices;

namespace DalnoLia.Services
{
    public class UserService : BaseDaoService<User, int>, IUserService
    {
        /// <summary>
        /// Asks the user DAO, which is also an ILoginDao.
        /// </summary>
        public User Login(string username, string password)
        {
            return ((ILoginDao)Dao).Login(username, password);
        }
    }
}
