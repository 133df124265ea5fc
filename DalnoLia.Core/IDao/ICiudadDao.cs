/*
 * Ciudad DAO, with a name-prefix search sorted by ordername and direccion.
 */
using System.Collections.Generic;
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IDao
{
    public interface ICiudadDao : IDao<Ciudad, int>
    {
        IList<Ciudad> GetByParametros(string name, string ordername, string direccion);
    }
}
