/*
 * User DAO: login through ILoginDao, plus a search by names, user name and role ID.
 */
using System.Collections.Generic;
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IDao
{
    public interface IUserDao : IDao<User, int>, ILoginDao
    {
        IList<User> GetByParametros(string name, string lastname, string usuario, int rolID, string ordername, string direccion);
    }
}
