using System.Collections.Generic;
using NHibernate.Criterion;

namespace DalnoLia.Core.IDao
{
    /// <summary>
    /// T is the type of object being persisted, and IdT is the ID that
    /// corresponds to the type of the T's identifier
    /// </summary>
    public interface IDao<T, IdT>
    {
        /// <summary>
        /// Criteria methods take NHibernate criteria joined as restrictions. Save, Update and
        /// Delete may stay pending until CommitChanges is called, so call it last.
        /// </summary>
        T GetById(IdT id);
        IList<T> GetAll();
        IList<T> GetByCriteria(params ICriterion[] criterion);
        T GetUniqueByCriteria(params ICriterion[] criterion);
        T Save(T entity);
        T SaveOrUpdate(T entity);
        void Delete(T entity);
        void CommitChanges();
    }
}
