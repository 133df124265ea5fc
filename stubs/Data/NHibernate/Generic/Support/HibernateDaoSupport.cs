// Stand-in for Spring.NET's generic HibernateDaoSupport, which no package registry serves: a DAO
// base that the object context hands a HibernateTemplate, whose session it shares.
using NHibernate;

namespace Spring.Data.NHibernate.Generic.Support
{
    public abstract class HibernateDaoSupport
    {
        private HibernateTemplate _hibernateTemplate;

        public HibernateTemplate HibernateTemplate
        {
            get { return _hibernateTemplate; }
            set { _hibernateTemplate = value; }
        }

        protected ISession Session
        {
            get { return HibernateTemplate.Session; }
        }
    }
}
