using System.Collections.Generic;

namespace DalnoLia.Core.Domain
{
    public class Cities : DomainList<Ciudad, Cities>
    {
        public Cities()
        {
        }

        public Cities(IList<Ciudad> cities) : base(cities)
        {
        }

        /// <summary>
        /// Keeps the cities that match as CiudadDao.GetByParametros does.
        /// </summary>
        public Cities FilterBy(string name)
        {
            return Where(item => Like(item.Name, name));
        }
    }
}
