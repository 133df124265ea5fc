using System.Collections.Generic;
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IServices
{
    public interface IEmfermedadService
    {
        void Delete(Emfermedad emfermedad);
        /// <summary>
        /// Both save methods return the entity, so callers should keep using the returned instance.
        /// </summary>
        Emfermedad SaveOrUpdate(Emfermedad emfermedad);
        Emfermedad Save(Emfermedad emfermedad);
        Emfermedad GetById(int id);
        IList<Emfermedad> GetAll();
        IList<Emfermedad> GetByParametros(string name, string sortExpression, string direccion);

        string TypeName();
    }
}
