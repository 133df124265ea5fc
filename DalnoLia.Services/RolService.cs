/*
 * Gives Rol entities the shared DAO-backed lookup, save and delete.
 */
using DalnoLia.Core.Domain;
using DalnoLia.Core.IServices;

namespace DalnoLia.Services
{
    public class RolService : BaseDaoService<Rol, int>, IRolService
    {
    }
}
