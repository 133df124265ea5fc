using System.Collections.Generic;

namespace DalnoLia.Core.Domain
{
    public class Grupos : DomainList<Grupo, Grupos>
    {
        public Grupos()
        {
        }

        public Grupos(IList<Grupo> groups) : base(groups)
        {
        }

        /// <summary>
        /// Keeps the groups that match as GrupoDao.GetByParametros does.
        /// </summary>
        public Grupos FilterBy(string name)
        {
            return Where(item => Like(item.Name, name));
        }
    }
}
