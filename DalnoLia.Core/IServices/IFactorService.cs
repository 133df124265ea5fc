/*
 * Service for Factor entities, adding nothing to IService<Factor, int>.
 */
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IServices
{
    public interface IFactorService : IService<Factor, int>
    {
    }
}
