/*
 * Colegio DAO, searching by name, address and city prefixes and sorting by a property path.
 */
using System.Collections.Generic;
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IDao
{
    public interface IColegioDao : IDao<Colegio, int>
    {
        IList<Colegio> GetByParametros(string name, string address, string ciudad, string sortExpression, string direccion);
    }
}
