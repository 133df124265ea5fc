/*
 * Returns FactorByDisease rows linked to the disease with the given ID.
 */
using System.Collections;
using System.Collections.Generic;
using NHibernate.Criterion;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IDao;

namespace DalnoLia.NHibernate.Dao
{
	public class FactorByDiseaseDao : AbstractNHibernateDao<FactorByDisease, int>,IFactorByDiseaseDao
	{
        public IList<FactorByDisease> GetByParametros(int IdDisease)
        {
            // The join goes through the "Emfermedad" association, and the ID must match exactly.
            // An unknown ID yields an empty list.
            return Session.CreateCriteria(typeof(FactorByDisease))
                           .CreateCriteria("Emfermedad")
                           .Add(Expression.Eq("ID", IdDisease))
                           .List<FactorByDisease>();
        }
	}
}
