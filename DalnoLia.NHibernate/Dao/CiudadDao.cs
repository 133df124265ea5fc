/*
 * Lists Ciudad records whose Name starts with the given text, sorted by ordername ascending for
 * "ASC" and descending otherwise.
 */
using System.Collections;
using System.Collections.Generic;
using NHibernate.Criterion;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IDao;

namespace DalnoLia.NHibernate.Dao
{
	public class CiudadDao : AbstractNHibernateDao<Ciudad, int>,ICiudadDao
	{
        public IList<Ciudad> GetByParametros(string name, string ordername, string direccion)
		{
			return Session.CreateCriteria(typeof(Ciudad))
						   .Add(Expression.Like("Name", name + "%"))
						   .AddOrder(direccion=="ASC" ? Order.Asc(ordername) : Order.Desc(ordername))
						   .List<Ciudad>();
		}

	}
}
