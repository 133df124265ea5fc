/*
 * Factor DAO, with a name search and sort plus the factors linked to one disease ID.
 */
using System.Collections.Generic;
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IDao
{
    public interface IFactorDao : IDao<Factor, int>
    {
        IList<Factor> GetByParametros(string name, string ordername, string direccion);
        IList<Factor> GetByDisease(int IdDisease);
    }
}
