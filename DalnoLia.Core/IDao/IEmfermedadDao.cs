/*
 * Adds to the disease data access contract a name-filtered lookup whose ordering the caller sets.
 */
using System.Collections.Generic;
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IDao
{
    public interface IEmfermedadDao : IEnfermedadDao
    {
        IList<Enfermedad> GetByParametros(string name, string sortExpression, string direccion);    
    }
}
