/*
 * Poblacion DAO, searching by name, last name and school prefixes and sorting by a property path.
 */
using System.Collections.Generic;
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IDao
{
    public interface IPoblacionDao : IDao<Poblacion, int>
    {
        IList<Poblacion> GetByParametros(string name, string lastname, string school, string ordername, string direccion);
    }
}
