/*
 * Offers only the inherited CRUD operations for Rol entities, with no extra queries.
 */
using DalnoLia.Core.Domain;
using DalnoLia.Core.IDao;

namespace DalnoLia.NHibernate.Dao
{
	public class RolDao : AbstractNHibernateDao<Rol, int>,IRolDao
	{

	}
}
