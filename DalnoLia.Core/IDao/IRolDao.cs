/*
 * Rol DAO that adds nothing beyond IDao<Rol, int>.
 */
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IDao
{
    public interface IRolDao : IDao<Rol, int>
    {
    }
}
