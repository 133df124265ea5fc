/*
 * FactorByDisease DAO that lists the links for one disease ID.
 */
using System.Collections.Generic;
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IDao
{
    public interface IFactorByDiseaseDao : IDao<FactorByDisease, int>
    {
        IList<FactorByDisease> GetByParametros(int IdDisease);
    }
}
