/*
 * Lists Grupo records whose Name starts with the given text, sorted by ordername ascending for
 * "ASC" and descending otherwise.
 */
using System.Collections;
using System.Collections.Generic;
using NHibernate.Criterion;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IDao;

namespace DalnoLia.NHibernate.Dao
{
	public class GrupoDao : AbstractNHibernateDao<Grupo, int>,IGrupoDao
	{
        public IList<Grupo> GetByParametros(string name, string ordername, string direccion)
		{
			return Session.CreateCriteria(typeof(Grupo))
						   .Add(Expression.Like("Name", name + "%"))
						   .AddOrder(direccion == "ASC" ? Order.Asc(ordername) : Order.Desc(ordername))
						   .List<Grupo>();
		}
	}
}
