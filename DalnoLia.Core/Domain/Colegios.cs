/*
 * School list whose FilterBy keeps the schools where each given filter is a case-insensitive
 * prefix of Name, Address and Ciudad.Name.
 */
using System.Collections.Generic;

namespace DalnoLia.Core.Domain
{
    public class Colegios : DomainList<Colegio, Colegios>
    {
        public Colegios()
        {
        }

        public Colegios(IList<Colegio> schools) : base(schools)
        {
        }

        /// <summary>
        /// Keeps the schools that match as ColegioDao.GetByParametros does.
        /// </summary>
        public Colegios FilterBy(string name, string address, string city)
        {
            // A school with no Ciudad fails any non-empty city filter, because Like receives null
            // for its value.
            return Where(item => Like(item.Name, name) && Like(item.Address, address) && Like(item.Ciudad?.Name, city));
        }
    }
}
