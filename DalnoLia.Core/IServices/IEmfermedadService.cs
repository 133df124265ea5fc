/*
 * Defines the service operations for disease entities: persisting, removing and fetching them,
 * plus a name search whose ordering the caller sets by sort expression and direction.
 */
using System.Collections.Generic;
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IServices
{
    public interface IEmfermedadService
    {
        void Delete(Enfermedad emfermedad);
        Enfermedad SaveOrUpdate(Enfermedad emfermedad);
        Enfermedad Save(Enfermedad emfermedad);
        Enfermedad GetById(int id);
        IList<Enfermedad> GetAll();
        IList<Enfermedad> GetByParametros(string name, string sortExpression, string direccion);

        string TypeName();
    }
}
