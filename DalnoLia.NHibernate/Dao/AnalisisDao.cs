/*
 * Lists Analisis records whose related Poblacion name starts with the given text, sorted by a
 * caller-chosen property in either direction.
 */
using System.Collections;
using System.Collections.Generic;
using NHibernate.Criterion;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IDao;

namespace DalnoLia.NHibernate.Dao
{
	public class AnalisisDao : AbstractNHibernateDao<Analisis, int>,IAnalisisDao
	{
        public IList<Analisis> GetByParametros(string name, string ordername, string direccion)
			{
				// Without a dot, the sort runs on an Analisis property. With a prefix such as
				// "Poblacion.Name", the prefix is cut to "Name" and the order is applied on the
				// joined Poblacion criteria instead. Any direction other than "ASC" sorts
				// descending.
				if (ordername.IndexOf('.') == -1)
				return Session.CreateCriteria(typeof(Analisis)).AddOrder(direccion=="ASC" ? Order.Asc(ordername) : Order.Desc(ordername))

							   .CreateCriteria("Poblacion")
							   .Add(Expression.Like("Name",name+"%"))
							   .List<Analisis>();
				else {
					ordername = ordername.Substring(ordername.IndexOf('.')+1);
					return Session.CreateCriteria(typeof(Analisis))
							   .CreateCriteria("Poblacion")
							   .Add(Expression.Like("Name",name+"%"))
							   .AddOrder(direccion=="ASC" ? Order.Asc(ordername) : Order.Desc(ordername))
							   .List<Analisis>();
				}
			}

	}
}
