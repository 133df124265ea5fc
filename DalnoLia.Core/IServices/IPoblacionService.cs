/*
 * Service for Poblacion entities, adding nothing to IService<Poblacion, int>.
 */
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IServices
{
    public interface IPoblacionService : IService<Poblacion, int>
    {
    }
}
