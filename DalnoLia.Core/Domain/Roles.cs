/*
 * List of Rol entities with DomainList lookup and sorting, and no filter.
 */
using System.Collections.Generic;

namespace DalnoLia.Core.Domain
{
    public class Roles : DomainList<Rol, Roles>
    {
        public Roles()
        {
        }

        public Roles(IList<Rol> roles) : base(roles)
        {
        }
    }
}
