/*
 * User list whose FilterBy combines prefix filters on the text fields with an exact role match.
 */
using System.Collections.Generic;

namespace DalnoLia.Core.Domain
{
    public class Users : DomainList<User, Users>
    {
        public Users()
        {
        }

        public Users(IList<User> users) : base(users)
        {
        }

        /// <summary>
        /// Keeps the users that match as UserDao.GetByParametros does.
        /// </summary>
        public Users FilterBy(string name, string lastName, string usuario, int rolID)
        {
            // The role is always matched, so a user without a Rol is never kept, even for rolID 0.
            return Where(item => Like(item.Name, name) && Like(item.LastName, lastName) && Like(item.Usuario, usuario) && item.Rol?.ID == rolID);
        }
    }
}
