/*
 * Generic data-access base class that hands persistence of any DomainObject subtype to the
 * HibernateTemplate inherited from Spring's HibernateDaoSupport. Reads use Load, LoadAll or a
 * criteria query built inside a session callback. Writes use Save, SaveOrUpdate and Delete.
 * CommitChanges flushes whatever those writes left pending. Subclasses add entity-specific queries
 * through the inherited Session.
 */
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using Spring.Data.NHibernate.Generic;
using Spring.Data.NHibernate.Generic.Support;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IDao;

namespace DalnoLia.NHibernate.Dao
{
    public abstract class AbstractNHibernateDao<Type, ObjectIdType> : HibernateDaoSupport, IDao<Type, ObjectIdType> where Type : DomainObject<ObjectIdType>
    {
		/*
		 * Implementación de:
		 * - GetById
		 */
        public Type GetById(ObjectIdType id)
        {
            // NHibernate's Load may hand back an uninitialized proxy, so a missing id can surface
            // only when the object is first accessed rather than here.
            return HibernateTemplate.Load<Type>(id);
        }

		/*
		 * Implementación de:
		 * - GetAll
		 */
        public IList<Type> GetAll()
        {
            return HibernateTemplate.LoadAll<Type>();
        }

		/*
		 * Implementación de:
		 * - GetByCriteria
		 * Para construir criterios en NHibernate:
		 * http://www.hibernate.org/hib_docs/nhibernate/html/querycriteria.html
		 */
        public IList<Type> GetByCriteria(params ICriterion[] criterion)
        {
            return HibernateTemplate.ExecuteFind<Type>(delegate(ISession session)
                                                           {
                                                               // Every criterion added to the same ICriteria is
                                                               // combined with AND; an empty array adds none and
                                                               // returns every row of Type.
                                                               ICriteria crit = session.CreateCriteria(typeof(Type));
                                                               foreach (ICriterion crite in criterion)
                                                               {
                                                                   crit.Add(crite);   
                                                               }
                                                               return crit.List<Type>();
                                                           });
        }

		/*
		 * Implementación de:
		 * - GetUniqueByCriteria
		 */
        public Type GetUniqueByCriteria(params ICriterion[] criterion)
        {
            return HibernateTemplate.Execute<Type>(delegate(ISession session)
                                                           {
                                                               ICriteria crit = session.CreateCriteria(typeof(Type));
                                                               foreach (ICriterion crite in criterion)
                                                               {
                                                                   // As in GetByCriteria, criteria are ANDed together,
                                                                   // so an empty array matches all rows.
                                                                   crit.Add(crite);
                                                               }
                                                               // UniqueResult returns null when nothing matches and
                                                               // throws when more than one row matches.
                                                               return crit.UniqueResult<Type>();
                                                           });
        }

		/*
		 * Implementación de:
		 * - Save
		 */
        public Type Save(Type obj)
        {
            HibernateTemplate.Save(obj);
            // Returns the same instance that was passed in, which now carries the identifier
            // assigned during Save.
            return obj;
        }

		/*
		 * Implementación de:
		 * - SaveOrUpdate
		 */
        public Type SaveOrUpdate(Type obj)
        {
            HibernateTemplate.SaveOrUpdate(obj);
            return obj;
        }

		/*
		 * Implementación de:
		 * - Delete
		 */
        public void Delete(Type obj)
        {
            HibernateTemplate.Delete(obj);
        }

		/*
		 * Implementación de:
		 * - CommitChanges
		 */
        public void CommitChanges()
        {
            // Flush writes pending inserts, updates and deletes to the database; whether they are
            // committed depends on the surrounding transaction.
            HibernateTemplate.Flush();
        }
    }
}
