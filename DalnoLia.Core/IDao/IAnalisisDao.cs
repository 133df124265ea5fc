/*
 * Analisis DAO, with a search by student name sorted by ordername and direccion.
 */
using System.Collections.Generic;
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IDao
{
    public interface IAnalisisDao : IDao<Analisis, int>
    {
        IList<Analisis> GetByParametros(string name, string ordername, string direccion);
    }
}
