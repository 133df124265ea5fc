/*
 * Lists Enfermedad records whose Name starts with the given text, sorted by ordername ascending
 * for "ASC" and descending otherwise.
 */
using System.Collections;
using System.Collections.Generic;
using NHibernate.Criterion;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IDao;

namespace DalnoLia.NHibernate.Dao
{
	public class EmfermedadDao : AbstractNHibernateDao<Enfermedad, int>,IEmfermedadDao
	{
        public IList<Enfermedad> GetByParametros(string name, string ordername, string direccion)
		{
			// An empty name becomes the pattern "%", which keeps every row.
			return Session.CreateCriteria(typeof(Enfermedad))
						   .Add(Expression.Like("Name",name+"%"))
						   .AddOrder(direccion=="ASC" ? Order.Asc(ordername) : Order.Desc(ordername))
						   .List<Enfermedad>();
		}
	}
}
