/*
 * Exposes data access for Enfermedad entities keyed by int through IEnfermedadDao, inheriting its
 * behavior from AbstractNHibernateDao and adding only an empty constructor.
 */
using NHibernate;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IDao;

namespace DalnoLia.NHibernate.Dao
{
    public class EnfermedadDao : AbstractNHibernateDao<Enfermedad, int>, IEnfermedadDao
    {
        public EnfermedadDao()
        {
        }
    }

}
