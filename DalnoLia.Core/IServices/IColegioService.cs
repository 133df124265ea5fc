/*
 * Service for Colegio entities, adding nothing to IService<Colegio, int>.
 */
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IServices
{
    public interface IColegioService : IService<Colegio, int>
    {
    }
}
