/*
 * Lists Colegio records filtered by prefix matches on their own Name and Address and on their
 * Ciudad's Name, sorted by a caller-chosen property.
 */
using System.Collections;
using System.Collections.Generic;
using NHibernate.Criterion;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IDao;

namespace DalnoLia.NHibernate.Dao
{
	public class ColegioDao : AbstractNHibernateDao<Colegio, int>,IColegioDao
	{
        public IList<Colegio> GetByParametros(string name, string address, string ciudad, string sortExpression, string direccion)
		{
			// A dotless sortExpression orders on a Colegio property, and the order is added before
			// the join to Ciudad.
			if (sortExpression.IndexOf('.') == -1)
				return Session.CreateCriteria(typeof(Colegio))
							   .Add(Expression.And(Expression.Like("Name", name + "%"), Expression.Like("Address", address + "%")))
							   .AddOrder(direccion == "ASC" ? Order.Asc(sortExpression) : Order.Desc(sortExpression))
							   .CreateCriteria("Ciudad")
							   .Add(Expression.Like("Name", ciudad + "%"))
							   .List<Colegio>();
			else {
				// A dotted value such as "Ciudad.Name" keeps only "Name", and the order is placed
				// after CreateCriteria("Ciudad"), so it sorts on the city's property. Every
				// prefix, not only "Ciudad", is treated this way.
				sortExpression = sortExpression.Substring(sortExpression.IndexOf('.') + 1);
				return Session.CreateCriteria(typeof(Colegio))
							   .Add(Expression.And(Expression.Like("Name", name + "%"), Expression.Like("Address", address + "%")))
							   .CreateCriteria("Ciudad")
							   .Add(Expression.Like("Name", ciudad + "%"))
							   .AddOrder(direccion == "ASC" ? Order.Asc(sortExpression) : Order.Desc(sortExpression))
							   .List<Colegio>();
			}
		}
	}
}
