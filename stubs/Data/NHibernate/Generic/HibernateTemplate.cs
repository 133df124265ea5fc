// Stand-in for Spring.NET's generic HibernateTemplate, which no package registry serves: only the
// members that DalnoLia calls, each run on one real NHibernate session built from
// hibernate.cfg.xml and kept open for the run, as a web request's open session would be.
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Cfg;

namespace Spring.Data.NHibernate.Generic
{
    public class HibernateTemplate
    {
        private readonly ISession session = new Configuration().Configure().BuildSessionFactory().OpenSession();

        internal ISession Session
        {
            get { return session; }
        }

        public T Load<T>(object id)
        {
            return session.Load<T>(id);
        }

        public IList<T> LoadAll<T>()
        {
            return session.CreateCriteria(typeof(T)).List<T>();
        }

        public T Execute<T>(Func<ISession, T> action)
        {
            return action(session);
        }

        public IList<T> ExecuteFind<T>(Func<ISession, IList<T>> action)
        {
            return action(session);
        }

        public IList<T> FindByNamedQuery<T>(string queryName, object value)
        {
            return session.GetNamedQuery(queryName).SetParameter(0, value).List<T>();
        }

        public object Save(object entity)
        {
            return session.Save(entity);
        }

        public void SaveOrUpdate(object entity)
        {
            session.SaveOrUpdate(entity);
        }

        public void Delete(object entity)
        {
            session.Delete(entity);
        }

        /// <summary>
        /// Writes what the session holds to the database.
        /// </summary>
        public void Flush()
        {
            session.Flush();
        }
    }
}
