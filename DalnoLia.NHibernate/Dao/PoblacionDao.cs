/*
 * Lists Poblacion records by prefix matches on Name, LastName and their Colegio's Name. The sort
 * property can sit on Poblacion, on its Colegio, or on that Colegio's Ciudad.
 */
using System.Collections;
using System.Collections.Generic;
using NHibernate.Criterion;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IDao;

namespace DalnoLia.NHibernate.Dao
{
	public class PoblacionDao : AbstractNHibernateDao<Poblacion, int>,IPoblacionDao
	{
        public IList<Poblacion> GetByParametros(string name, string lastname, string school, string ordername, string direccion)
		{
			// No dot means the order is applied on the root Poblacion criteria, before the Colegio
			// join.
			if (ordername.IndexOf('.') == -1)
				return Session.CreateCriteria(typeof(Poblacion))
							   .Add(Expression.And(Expression.Like("Name", name + "%"),Expression.Like("LastName",lastname+"%")))
							   .AddOrder(direccion == "ASC" ? Order.Asc(ordername) : Order.Desc(ordername))
							   .CreateCriteria("Colegio")
							   .Add(Expression.Like("Name",school+"%"))
							   .List<Poblacion>();
			else {
				// Only the exact prefix "Colegio" selects this branch. For example,
				// "Colegio.Address" becomes "Address", and the order is added on the Colegio
				// sub-criteria.
				if (ordername.Substring(0, ordername.IndexOf('.')) == "Colegio")
				{
				ordername = ordername.Substring(ordername.IndexOf('.') + 1);
					return Session.CreateCriteria(typeof(Poblacion))
								   .Add(Expression.And(Expression.Like("Name", name + "%"), Expression.Like("LastName", lastname + "%")))
								   .CreateCriteria("Colegio")
								   .Add(Expression.Like("Name", school + "%"))
								   .AddOrder(direccion == "ASC" ? Order.Asc(ordername) : Order.Desc(ordername))
								   .List<Poblacion>();
				}
				else {
					// Any other prefix, such as "Ciudad.Name", is treated as a Ciudad property.
					// "Name" is ordered on the Ciudad criteria reached through Colegio.
					ordername = ordername.Substring(ordername.IndexOf('.') + 1);
					return Session.CreateCriteria(typeof(Poblacion))
								   .Add(Expression.And(Expression.Like("Name", name + "%"), Expression.Like("LastName", lastname + "%")))
								   .CreateCriteria("Colegio")
								   .Add(Expression.Like("Name", school + "%"))
								   .CreateCriteria("Ciudad")
								   .AddOrder(direccion == "ASC" ? Order.Asc(ordername) : Order.Desc(ordername))
								   .List<Poblacion>();
				}
			}
		}
	}
}
