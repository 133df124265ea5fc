/*
 * Gives FactorByDisease entities the shared DAO-backed lookup, save and delete.
 */
using DalnoLia.Core.Domain;
using DalnoLia.Core.IServices;

namespace DalnoLia.Services
{
    public class FactorByDiseaseService : BaseDaoService<FactorByDisease, int>, IFactorByDiseaseService
    {
    }
}
