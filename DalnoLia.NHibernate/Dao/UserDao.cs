/*
 * Handles User lookups: a login check run as raw SQL against the User table, and a filtered,
 * sorted listing restricted to one role.
 */
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IDao;

namespace DalnoLia.NHibernate.Dao
{
	public class UserDao : AbstractNHibernateDao<User, int>,IUserDao
	{
        public User Login(string username, string password)
		{
			// The supplied password is passed through the database's PASSWORD function and
			// compared with the stored Password column. Only the matching user's IDUser is
			// selected, aliased as ID.
			ISQLQuery query = Session.CreateSQLQuery("Select IDUser as ID FROM User WHERE User = ? and PASSWORD(?) = Password;");

			// Declaring ID as an Int32 scalar lets the result be read back as a list of ints.
			query.AddScalar("ID", NHibernateUtil.Int32);
			query.SetString(0, username);
			query.SetString(1, password);
            IList<int> lstIndices = query.List<int>();
			if (lstIndices.Count > 0)
			{
				// Only the first matching id is used, and the full User is loaded through GetById.
				return GetById(lstIndices[0]);
			}
			// Returns null when no row matches the username and password.
			return null;
		}

        public IList<User> GetByParametros(string name, string lastname, string usuario, int rolID, string ordername, string direccion)
			{
				// Name, LastName and Usuario are prefix matches, while the role must equal rolID
				// exactly, so there is no way to list all roles. A dotted ordername has its prefix
				// dropped and is sorted on the Rol criteria.
				if (ordername.IndexOf('.') == -1)
				return Session.CreateCriteria(typeof(User))
							   .Add(Expression.And(Expression.Like("Name", name + "%"), Expression.And(Expression.Like("LastName", lastname + "%"), Expression.Like("Usuario", usuario + "%"))))
							   .AddOrder(direccion=="ASC" ? Order.Asc(ordername) : Order.Desc(ordername))
							   .CreateCriteria("Rol")
							   .Add(Expression.Eq("ID", rolID))
							   .List<User>();
				else {
					ordername = ordername.Substring(ordername.IndexOf('.')+1);
					return Session.CreateCriteria(typeof(User))
							   .Add(Expression.And(Expression.Like("Name", name + "%"), Expression.And(Expression.Like("LastName", lastname + "%"), Expression.Like("Usuario", usuario + "%"))))
							   .CreateCriteria("Rol")
							   .Add(Expression.Eq("ID", rolID))
							   .AddOrder(direccion == "ASC" ? Order.Asc(ordername) : Order.Desc(ordername))
							   .List<User>();
				}
			}
	}
}
