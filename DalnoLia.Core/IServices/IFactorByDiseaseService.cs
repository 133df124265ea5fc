/*
 * Service for FactorByDisease entities, adding nothing to its IService base.
 */
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IServices
{
    public interface IFactorByDiseaseService : IService<FactorByDisease, int>
    {
    }
}
