/*
 * Provides two Factor lookups: a prefix search on Name with caller-chosen ordering, and a named
 * query restricted to one disease.
 */
using System.Collections;
using System.Collections.Generic;
using NHibernate.Criterion;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IDao;

namespace DalnoLia.NHibernate.Dao
{
	public class FactorDao : AbstractNHibernateDao<Factor, int>,IFactorDao
	{
        public IList<Factor> GetByParametros(string name, string ordername, string direccion)
		{
				return Session.CreateCriteria(typeof(Factor))
							   .Add(Expression.Like("Name", name + "%"))
							   .AddOrder(direccion == "ASC" ? Order.Asc(ordername) : Order.Desc(ordername))
							   .List<Factor>();
		}

        public IList<Factor> GetByDisease(int IdDisease)
		{
            // IdDisease is bound as the first positional parameter of the named query
            // "FactorByDisease" declared in the mappings.
            return HibernateTemplate.FindByNamedQuery<Factor>("FactorByDisease", IdDisease);
		}
	}
}
