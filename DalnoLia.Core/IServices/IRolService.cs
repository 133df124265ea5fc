/*
 * Service for Rol entities, adding nothing to IService<Rol, int>.
 */
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IServices
{
    public interface IRolService : IService<Rol, int>
    {
    }
}
